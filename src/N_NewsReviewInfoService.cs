/*
 * Provides the news-review service, which adds only constructors to N_NewsReviewInfoServiceBase.
 * The DataAccess constructor keeps the given instance, which the base class passes to every
 * N_NewsReviewInfoDBO it creates, or creates a new DataAccess when passed null.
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
    /// N_NewsReviewInfoService
    /// </summary>
    public class N_NewsReviewInfoService : N_NewsReviewInfoServiceBase, IN_NewsReviewInfoService
    {

        public N_NewsReviewInfoService()
        {
        }

        /// <summary>
        /// 使用DataAccess
        /// </summary>
        /// <param name="dac"></param>
        public N_NewsReviewInfoService(DataAccess dac)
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
