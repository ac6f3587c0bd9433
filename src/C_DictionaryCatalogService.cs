/*
 * Service constructors that store the given DataAccess, or create a new one when null is passed.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;


namespace BelriFen.Obrenix.BusinessImplement
{
	public class C_DictionaryCatalogService :C_DictionaryCatalogServiceBase, IC_DictionaryCatalogService
	{
		public C_DictionaryCatalogService()
		{
		}

		public C_DictionaryCatalogService(DataAccess dac)
		{
			if(dac == null)
			{
				// A null argument yields a fresh DataAccess instead of leaving dac null, which
				// every base method dereferences.
				this.dac = new DataAccess();
			}
			else
			{
				this.dac = dac;
			}
		}
     }
}
