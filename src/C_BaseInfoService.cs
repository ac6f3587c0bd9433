/*
 * Service constructors: the parameterless one leaves dac to the base class, and the DataAccess
 * overload uses the given instance or, when it is null, creates a new DataAccess.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_BaseInfoService : C_BaseInfoServiceBase,IC_BaseInfoService
    {
        public C_BaseInfoService()
        {
        }
        public C_BaseInfoService(BelriFen.FrameWork.DAService.DataAccess dac)
        {
            if ((dac == null))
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
