/*
 * Service entry point for project info. It takes its operations from D_ProjectInfoServiceBase, and
 * its DataAccess overload always leaves dac set.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ProjectInfoService : D_ProjectInfoServiceBase, ID_ProjectInfoService
    {
        #region Constructor
        public D_ProjectInfoService()
        {
        }

        public D_ProjectInfoService(DataAccess dac)
            :base()
        {
            // A null argument gets a new DataAccess of its own instead of sharing one with other
            // callers.
            if (dac==null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
            
        }
        #endregion
    }
}
