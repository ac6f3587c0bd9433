/*
 * Service entry point for project comments: the DataAccess constructor reuses the given dac so
 * calls share its scope, or creates a new DataAccess when passed null.
 */
using EvleLinBusinessInterface = BelriFen.Obrenix.BusinessInterface;
using EvleLinBusinessEntity = BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectCommentService : D_ProjectCommentServiceBase, EvleLinBusinessInterface.ID_ProjectCommentService
	{
		public D_ProjectCommentService() : base()
		{
		}

		public D_ProjectCommentService(DataAccess dac) : base()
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
