/*
 * Concrete subclass that takes every mapping and operation from E_CustomerBadgeDealInfoDBOBase;
 * the second constructor stores the given DataAccess for those calls.
 */
#region Using Directives

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

#endregion

namespace BelriFen.Obrenix.BusinessImplement
{
	public class E_CustomerBadgeDealInfoDBO : E_CustomerBadgeDealInfoDBOBase
	{
		#region		Constructor
		public E_CustomerBadgeDealInfoDBO()
		{
		}
		public E_CustomerBadgeDealInfoDBO( DataAccess dac )
		{
			this.dac = dac;
		}
		#endregion

	}
}
