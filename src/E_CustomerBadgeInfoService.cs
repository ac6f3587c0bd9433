/*
 * Exposes the badge-info service base through IE_CustomerBadgeInfoService; the DataAccess
 * constructor substitutes a new DataAccess when given null, while the parameterless one does not
 * set dac itself.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>E_CustomerBadgeInfoService
	/// 
	/// </summary>
	public class E_CustomerBadgeInfoService:E_CustomerBadgeInfoServiceBase,IE_CustomerBadgeInfoService

	{
		public E_CustomerBadgeInfoService()
		{}

		public E_CustomerBadgeInfoService(DataAccess dac)
        {
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
    }
}
