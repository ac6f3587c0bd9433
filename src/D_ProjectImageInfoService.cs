using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Class D_ProjectImageInfoService.
	/// </summary>
	public class D_ProjectImageInfoService : D_ProjectImageInfoServiceBase, ID_ProjectImageInfoService
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="D_ProjectImageInfoService"/> class.
		/// constructor
		/// </summary>
		public D_ProjectImageInfoService()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="D_ProjectImageInfoService"/> class.
		/// constructor
		/// </summary>
		/// <param name="dac"></param>
		public D_ProjectImageInfoService(DataAccess dac)
		{
			// A null DataAccess is replaced by a new one, so later dac.Scope checks never
			// dereference null.
			if (dac == null) { this.dac = new DataAccess(); }
			else { this.dac = dac; }
		}
	}
}
