/*
 * Concrete data object whose second constructor supplies the DataAccess that every base query
 * method reads.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using System.Data.OracleClient;
namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_CustomerRoleModuleInfoDBO : E_CustomerRoleModuleInfoDBOBase
    {
        public E_CustomerRoleModuleInfoDBO() : base()
        {
        }

        public E_CustomerRoleModuleInfoDBO(DataAccess dac) : base()
        {
            // Must be set before any call, because each base method picks its procedure name from
            // dac.conn's type.
            this.dac = dac;
        }
    }
}
