/*
 * Adds only constructors to the refund deal data-access base. The base constructor fills every
 * mapping group before either body here runs, and the second constructor stores the DataAccess
 * that all inherited provider checks read.
 */
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 类名：D_RefundApplyDealDBO
    /// 描述：退款受理表(t_d_refundapplydeal)数据访问对象类
	/// 创建时间:   2014/11/25 15:59:37
	/// </summary>
    public class D_RefundApplyDealDBO : BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBOBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_RefundApplyDealDBO()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public D_RefundApplyDealDBO(BelriFen.FrameWork.DAService.DataAccess dac)
        {
            this.dac = dac;
        }
    }

}
