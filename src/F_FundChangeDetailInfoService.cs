/*
 * Builds the fund change detail service around a DataAccess object, either through the base
 * constructor or from one the caller passes in.
 */
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;


namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 资金变动明细服务。
    /// </summary>
    public class F_FundChangeDetailInfoService :F_FundChangeDetailInfoServiceBase, IF_FundChangeDetailInfoService
    {
        public F_FundChangeDetailInfoService()
            : base()
        {

        }

        /// <summary>
        /// 用数据库联接对象实例化。
        /// </summary>
        /// <param name="dac">数据库联接对象。</param>
        public F_FundChangeDetailInfoService(DataAccess dac)
        {
            // A null argument is replaced with a new DataAccess, so this constructor always leaves
            // dac set.
            if (dac == null)
                this.dac = new DataAccess();
            else
                this.dac = dac;
        }
    }
}
