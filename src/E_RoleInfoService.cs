/*
 * Concrete role service. When the DataAccess overload is given null, it creates a new DataAccess;
 * the parameterless constructor does not set dac itself.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity; 
using BelriFen.Obrenix.BusinessInterface; 

namespace BelriFen.Obrenix.BusinessImplement
{
	public class E_RoleInfoService : E_RoleInfoServiceBase, IE_RoleInfoService
	{
		public E_RoleInfoService() : base()
		{
		}
		public E_RoleInfoService(DataAccess dac)
		{
			if (dac == null)
				this.dac = new DataAccess();
			else
				this.dac = dac;
		}
	}
}
