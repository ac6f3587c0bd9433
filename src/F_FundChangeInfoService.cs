/*
 * Account change service setup: the constructor that takes a DataAccess substitutes a new
 * DataAccess when given null, so its instance never keeps a null dac.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_FundChangeInfoService:F_FundChangeInfoServiceBase, IF_FundChangeInfoService
	{
	  
		public F_FundChangeInfoService()
		{
		}
		public F_FundChangeInfoService(DataAccess dac)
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
