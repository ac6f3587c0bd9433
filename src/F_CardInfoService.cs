/*
 * Card-info service whose operations all come from its base; the constructor keeps a
 * caller-supplied data-access object, or creates one when given null.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_CardInfoService : F_CardInfoServiceBase, IF_CardInfoService
	{
		public F_CardInfoService()
		{
		}

		public F_CardInfoService(DataAccess dac)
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
