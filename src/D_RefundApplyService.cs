/*
 * Service for refund applications that inherits its operations from D_RefundApplyServiceBase and
 * only adds constructors that choose the DataAccess it works through.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_RefundApplyService The service implement of the D_RefundApply entity
    /// 退款申请表服务实现类
    /// public
    /// </summary>
    public class D_RefundApplyService : D_RefundApplyServiceBase, ID_RefundApplyService
    {
        public D_RefundApplyService():base(){}
        public D_RefundApplyService(DataAccess dac)
        {
            // Passing null gives a fresh DataAccess rather than leaving dac null, so inherited
            // calls always have one.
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
