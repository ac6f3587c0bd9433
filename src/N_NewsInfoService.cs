/*
 * Supplies the news-info service, which adds only constructors to N_NewsInfoServiceBase; the
 * DataAccess constructor stores the given data access object, or a new DataAccess when passed
 * null, for the base class to use.
 */
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// N_NewsInfoService
    /// </summary>
    public class N_NewsInfoService : N_NewsInfoServiceBase, IN_NewsInfoService
    {

        public N_NewsInfoService()
        {
        }

        /// <summary>
        /// 使用DataAccess
        /// </summary>
        /// <param name="dac"></param>
        public N_NewsInfoService(DataAccess dac)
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
