/*
 * Service entry point for comment history: the parameterless constructor leaves dac to the base
 * class, while the DataAccess constructor shares the given dac or creates a fresh one when passed
 * null.
 */
using EvleLinBusinessInterface = BelriFen.Obrenix.BusinessInterface;
using EvleLinBusinessEntity = BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectCommentHistoryService : D_ProjectCommentHistoryServiceBase, EvleLinBusinessInterface.ID_ProjectCommentHistoryService
	{
		public D_ProjectCommentHistoryService() : base()
		{
		}

		public D_ProjectCommentHistoryService(DataAccess dac) : base()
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
