/*
 * Adds only constructors to the refund application data-access base. The base constructor builds
 * every mapping before either body here runs, and the second constructor then stores the given
 * DataAccess for all inherited calls.
 */
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 类名：D_RefundApplyDBO
    /// 描述：退款申请表(t_d_refundapply)数据访问对象类
	/// 创建时间:   2014/11/25 15:59:35
	/// </summary>
    public class D_RefundApplyDBO : BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBOBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_RefundApplyDBO()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public D_RefundApplyDBO(BelriFen.FrameWork.DAService.DataAccess dac)
        {
            this.dac = dac;
        }
    }

}
