/*
 * Service entry point for activity detail records that supplies the DataAccess used by the
 * inherited service methods.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using BelriFen.FrameWork.DAService;
	using BelriFen.FrameWork.Common;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessInterface;
	
	/// <summary>
	/// 详情设置
	/// </summary>
	public class B_ActivityDetailInfoService : B_ActivityDetailInfoServiceBase, IB_ActivityDetailInfoService
	{
		#region 构造函数
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public B_ActivityDetailInfoService():base()
		{
			
		}
		
		public B_ActivityDetailInfoService(DataAccess dac):base()
		{
			// A null dac is replaced with a new DataAccess, so the inherited methods have one to
			// use.
			if(dac==null)
			{
				this.dac=new DataAccess();
			}
			else
			{
				this.dac=dac;
			}
		}
		#endregion
	}
}
