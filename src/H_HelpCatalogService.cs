/*
 * Help catalog service that keeps the DataAccess it is given so calls can run in the caller's
 * scope, or creates a new DataAccess when given null.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System.Data.SqlClient;
	
	using BelriFen.FrameWork.DAService;

	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.Obrenix.BusinessEntity;

	public class H_HelpCatalogService : H_HelpCatalogServiceBase, IH_HelpCatalogService
	{
		public H_HelpCatalogService()
			: base()
		{
		}

		public H_HelpCatalogService(DataAccess dac)
		{
			if(dac == null)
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
