/*
 * Declares no operations beyond D_DelayApplyDealServiceBase; its DataAccess constructor
 * substitutes a new DataAccess when given null.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_DelayApplyDealService : D_DelayApplyDealServiceBase,ID_DelayApplyDealService
	{
		public D_DelayApplyDealService()
		{

		}

		public D_DelayApplyDealService(DataAccess dac)
		{
			if(dac==null)
				this.dac=new DataAccess();
			else
				this.dac=dac;
		}



	}
}
