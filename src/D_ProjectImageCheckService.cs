/*
 * Exposes the check service through ID_ProjectImageCheckService and adds only constructors.
 * Passing null to the second constructor gets a new DataAccess instead, so dac is set on that
 * path.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ProjectImageCheckService : D_ProjectImageCheckServiceBase, ID_ProjectImageCheckService
    {
        public D_ProjectImageCheckService()
        {
           
        }

        public D_ProjectImageCheckService(DataAccess dac)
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
