/*
 * A column service that takes every operation from AppColumnsServiceBase and adds a constructor
 * for choosing the DataAccess it runs on.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using BelriFen.FrameWork.Common;
	using BelriFen.FrameWork.DAService;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessInterface;
	
	public class AppColumnsService : AppColumnsServiceBase, IAppColumnsService
	{
		public AppColumnsService() : base()
		{
		}

        public AppColumnsService(DataAccess dac)
            : base()
        {
            // A null argument is replaced by a new DataAccess, so this constructor never leaves
            // dac null.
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
