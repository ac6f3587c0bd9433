/*
 * Concrete data-access object for activity detail records: it adds only constructors, so all
 * mapping setup and procedure calls come from B_ActivityDetailInfoDBOBase.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.FrameWork.DAService;
	/// <summary>
	/// 数据操作类
	/// </summary>
	public class B_ActivityDetailInfoDBO : B_ActivityDetailInfoDBOBase
	{
		
		#region 构造函数
		public B_ActivityDetailInfoDBO():base()
		{
		}
		
		public B_ActivityDetailInfoDBO(DataAccess dac):base()
		{
			this.dac=dac;
		}
		#endregion
	}
}
