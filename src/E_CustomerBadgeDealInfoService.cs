/*
 * Concrete service taking every operation from E_CustomerBadgeDealInfoServiceBase; given null, the
 * DataAccess constructor creates a new DataAccess, while the parameterless constructor assigns
 * none.
 */
#region Using Directives
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

#endregion

namespace BelriFen.Obrenix.BusinessImplement
{
	public class E_CustomerBadgeDealInfoService : E_CustomerBadgeDealInfoServiceBase, IE_CustomerBadgeDealInfoService
	{
		#region Constructor
		public E_CustomerBadgeDealInfoService()
		{
		}

		public E_CustomerBadgeDealInfoService( DataAccess dac )
		{
			if ( dac == null )
				this.dac = new DataAccess();
			else
				this.dac = dac;
		}
		#endregion
	}
}
