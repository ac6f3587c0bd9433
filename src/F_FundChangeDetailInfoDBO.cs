/*
 * Binds an F_FundChangeDetailInfo database class to a given DataAccess; the parameterless
 * constructor leaves dac untouched.
 */
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary> 
	/// F_FundChangeDetailInfo数据库操作类
	///	请不要更改此文件名
	/// </summary>
	public class F_FundChangeDetailInfoDBO : F_FundChangeDetailInfoDBOBase
	{
		public F_FundChangeDetailInfoDBO()
		{}

		public F_FundChangeDetailInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
	}
}
