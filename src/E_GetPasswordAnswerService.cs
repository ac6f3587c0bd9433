/*
 * Concrete service over E_GetPasswordAnswerServiceBase that also implements
 * IE_GetPasswordAnswerService; its constructors only decide which DataAccess the inherited methods
 * use.
 */
#region Using
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
#endregion
namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_GetPasswordAnswerService:E_GetPasswordAnswerServiceBase, IE_GetPasswordAnswerService
    {
		public E_GetPasswordAnswerService()
		{

		}
		public E_GetPasswordAnswerService(DataAccess dac)
		{
			// A null argument gets a new DataAccess, so after this constructor dac is not null.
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
