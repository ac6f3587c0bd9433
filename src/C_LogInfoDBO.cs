/*
 * Gives the log-record data object a constructor that binds it to a caller-supplied DataAccess
 * after the base constructor has built its field mappings.
 */
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_LogInfoDBO : C_LogInfoDBOBase
    {
        public C_LogInfoDBO()
            : base()
        {

        }

        public C_LogInfoDBO(DataAccess dac)
            : this()
        {
            this.dac = dac;
        }

    }
}
