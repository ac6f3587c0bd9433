/*
 * Concrete account info data object. Its DataAccess constructor first builds all parameter
 * mappings through the base constructor, then attaches the given dac.
 */
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class F_AccountInfoDBO
        : F_AccountInfoDBOBase
    {
        public F_AccountInfoDBO()
            : base()
        { }

        //自用构造函数
        public F_AccountInfoDBO(DataAccess dac)
            : base()
        {
            this.dac = dac;
        }
    }
}
