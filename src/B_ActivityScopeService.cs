/*
 * Concrete service that inherits every operation from B_ActivityScopeServiceBase; the DataAccess
 * constructor substitutes a new DataAccess when given null.
 */
using System.Data.SqlTypes;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class B_ActivityScopeService : B_ActivityScopeServiceBase, IB_ActivityScopeService
	{
		public B_ActivityScopeService() : base()
		{
		}

		public B_ActivityScopeService(DataAccess dac): base()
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
