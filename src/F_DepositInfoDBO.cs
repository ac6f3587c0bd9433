/*
 * Binds an F_DepositInfo database class to a caller-supplied DataAccess so the inherited base
 * operations run on it.
 */
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary> 
	/// F_DepositInfo数据库操作类
	///	请不要更改此文件名
	/// </summary>
	public class F_DepositInfoDBO : F_DepositInfoDBOBase
	{
		public F_DepositInfoDBO()
		{}

		public F_DepositInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
	}
}
