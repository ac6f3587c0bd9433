/*
 * Concrete novice-task service. Its DataAccess constructor substitutes a new DataAccess when given
 * null; the parameterless constructor leaves dac unassigned here.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_NoviceTaskService : E_NoviceTaskServiceBase
            , IE_NoviceTaskService
    {
        public E_NoviceTaskService()
        {
        }

        public E_NoviceTaskService(DataAccess dac)
        {
            if (dac == null) this.dac = new DataAccess();
            else this.dac = dac;
        }

    }
}
