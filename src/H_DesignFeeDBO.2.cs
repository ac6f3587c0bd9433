using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// This object represents the properties and methods of a H_DesignFeeDBO.
	/// </summary>

	public class H_DesignFeeDBO : H_DesignFeeDBOBase
	{
		/// <summary>
		/// Leaves dac unset, so a caller must assign it before any database method runs.
		/// </summary>
		public H_DesignFeeDBO()
		{
		}

		/// <summary>
		/// The DBO has no scope handling of its own; the caller's DataAccess supplies the
		/// connection and transaction.
		/// </summary>
		public H_DesignFeeDBO(BelriFen.FrameWork.DAService.DataAccess dac)
		{
			this.dac = dac;
		}
	}
 
}
