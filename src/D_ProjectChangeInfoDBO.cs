/*
 * Adds only constructors to the project-change data object; the DataAccess overload stores the
 * given instance as dac for the base methods.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ProjectChangeInfoDBO : D_ProjectChangeInfoDBOBase
    {
        public D_ProjectChangeInfoDBO() { }

        public D_ProjectChangeInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
    }
}
