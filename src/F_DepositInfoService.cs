/*
 * Service for F_DepositInfo that only sets up dac for the inherited base methods and the
 * IF_DepositInfoService contract.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary> 
	/// F_DepositInfo服务实现类
	///	请不要更改此文件名
	/// </summary>
	public class F_DepositInfoService : F_DepositInfoServiceBase, IF_DepositInfoService
	{
		/// <summary>
		/// 构造
		/// </summary>
		public F_DepositInfoService()
		{ }

		/// <summary>
		/// 构造
		/// </summary>
		public F_DepositInfoService(DataAccess dac)
		{
			// A null argument gets a new DataAccess, so dac is always set on this path.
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
