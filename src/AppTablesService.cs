/*
 * A table-metadata service that takes all operations from AppTablesServiceBase and can be built on
 * a caller-supplied DataAccess.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using BelriFen.FrameWork.Common;
	using BelriFen.FrameWork.DAService;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessInterface;
	
	public class AppTablesService : AppTablesServiceBase, IAppTablesService
	{
        public AppTablesService()
            : base()
        {
        }

        public AppTablesService(DataAccess dac)
            : base()
        {
            // A null argument gets a fresh DataAccess, so this constructor never leaves dac null.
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
