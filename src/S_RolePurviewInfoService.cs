/*
 * Service entry point that binds a DataAccess to the inherited service methods, creating a fresh
 * one when null is passed.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class S_RolePurviewInfoService : S_RolePurviewInfoServiceBase,IS_RolePurviewInfoService
	{
		public S_RolePurviewInfoService()
		{
		}
		
		public S_RolePurviewInfoService(DataAccess dac)
		{
			if (dac == null)
			{
				this.dac = new DataAccess();
			}
			else
			{
				this.dac = dac;
			}
		}
	}
}
