/*
 * Table-metadata DBO that inherits everything and adds a constructor binding it to a given
 * DataAccess.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.FrameWork.DAService;
	
	public class AppTablesDBO : AppTablesDBOBase
	{
        public AppTablesDBO() : base()
		{
		}

        public AppTablesDBO(DataAccess dac)
            : base()
        {
            this.dac = dac;
        }
	}
}
