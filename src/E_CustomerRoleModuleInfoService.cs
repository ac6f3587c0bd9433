/*
 * Concrete service that callers construct. A DataAccess passed in is reused, and a null one is
 * replaced by a fresh DataAccess.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_CustomerRoleModuleInfoService : E_CustomerRoleModuleInfoServiceBase, IE_CustomerRoleModuleInfoService
    {
        public E_CustomerRoleModuleInfoService() : base()
        {
        }

        public E_CustomerRoleModuleInfoService(DataAccess dac)
            : base()
        {
            // Replacing null keeps the later dac.Scope reads in the base from dereferencing null.
            if (dac == null)
                this.dac = new DataAccess();
            else
                this.dac = dac;
        }
    }
}
