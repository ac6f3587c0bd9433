/*
 * Wires the log service to a DataAccess: the parameterless constructor assigns none, while the
 * other stores the given one or creates a new DataAccess when passed null.
 */
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_LogInfoService : C_LogInfoServiceBase, IC_LogInfoService
    {
        public C_LogInfoService()
            : base()
        {
            
        }

        public C_LogInfoService(DataAccess dac)
            : base()
        {
            if (dac == null)
                this.dac = new DataAccess();
            else
                this.dac = dac;

        }

    }
}
