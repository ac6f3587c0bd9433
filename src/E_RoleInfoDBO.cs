/*
 * Concrete role data-access object; the DataAccess overload sets dac after the implicit
 * parameterless base constructor has built the mappings.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class E_RoleInfoDBO : E_RoleInfoDBOBase
	{
		public E_RoleInfoDBO() : base()
		{
		}
		
		public E_RoleInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
	}
}
