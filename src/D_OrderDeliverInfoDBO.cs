using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Provides a strongly-typed implementation of the D_OrderDeliverInfoDBO class for the
	/// BelriFen.Obrenix.BusinessImplement.D_OrderDeliverInfoDBO business entity.
	/// </summary>
	public class D_OrderDeliverInfoDBO : BelriFen.Obrenix.BusinessImplement.D_OrderDeliverInfoDBOBase
	{
		/// <summary>
		/// With the parameterless constructor, dac is never set here, so a data call made this way
		/// depends on the base class providing one.
		/// </summary>
		public D_OrderDeliverInfoDBO()
		{
		}

		/// <summary>
		/// The DBO shares the caller's DataAccess, so its calls run on that connection and inside
		/// any scope it already holds.
		/// </summary>
		public D_OrderDeliverInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
	}
}
