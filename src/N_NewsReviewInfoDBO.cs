/*
 * Gives the news-review data object two constructors over N_NewsReviewInfoDBOBase; the second
 * stores the given DataAccess as is, with no replacement for null, unlike the service
 * constructors.
 */
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// N_NewsReviewInfoDBO objects
    /// </summary>
    public class N_NewsReviewInfoDBO : N_NewsReviewInfoDBOBase
    {
        /// <summary>
        /// Contructor
        /// </summary>
        public N_NewsReviewInfoDBO()
        {
        }

        /// <summary>
        /// Contructor
        /// </summary>
        public N_NewsReviewInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
    }
}
