/*
 * Concrete order delivery info service whose DataAccess constructor never leaves dac null.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// A strongly-typed implementation of the D_OrderDeliverInfoService class.
    /// 订单配送信息
    /// </summary>
	public class D_OrderDeliverInfoService : D_OrderDeliverInfoServiceBase, ID_OrderDeliverInfoService
	{
		public D_OrderDeliverInfoService() 
		{

		}

		public D_OrderDeliverInfoService(DataAccess dac)
		{
            // Null gets a fresh DataAccess, so later reads of dac.Scope happen on a real object.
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
