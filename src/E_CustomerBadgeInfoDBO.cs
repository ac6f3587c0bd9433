/*
 * Concrete badge-info data object; its DataAccess constructor injects dac while the implicit base
 * call still builds the mappings.
 */
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>E_CustomerBadgeInfoDBO
	/// 
	/// </summary>
	public class E_CustomerBadgeInfoDBO:E_CustomerBadgeInfoDBOBase
	{
		public E_CustomerBadgeInfoDBO():base()
		{}
		
		public E_CustomerBadgeInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
	}
}
