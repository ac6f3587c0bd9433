/*
 * Concrete login-information service that hands the base service its DataAccess.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_LoginInfoService : E_LoginInfoServiceBase, IE_LoginInfoService
    {
        public E_LoginInfoService()
        {
        }

        public E_LoginInfoService(DataAccess dac)
        {
            // A null argument falls back to a fresh DataAccess.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }

        }
    }//End of class
}//End of namespace
