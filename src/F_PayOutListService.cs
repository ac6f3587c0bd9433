/*
 * Concrete pay-out list service. Its DataAccess constructor creates a fresh DataAccess when given
 * null, so dac is always set on that path.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_PayOutListService : F_PayOutListServiceBase, IF_PayOutListService
	{
		#region 生成代码
		public F_PayOutListService()
		{
		}

		public F_PayOutListService(DataAccess dac)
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


		#endregion
	}
}
