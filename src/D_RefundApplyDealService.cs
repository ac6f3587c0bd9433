/*
 * Concrete refund deal service implementing ID_RefundApplyDealService on top of the base service.
 * Its DataAccess constructor substitutes a newly created DataAccess when given null, so calls
 * always have a dac to read.
 */
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 名称：D_RefundApplyDealService
	/// 描述：退款受理表(t_d_refundapplydeal)业务实现类
	/// 创建时间:2014/11/25 15:59:38
	/// </summary>
    public class D_RefundApplyDealService : D_RefundApplyDealServiceBase, BelriFen.Obrenix.BusinessInterface.ID_RefundApplyDealService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_RefundApplyDealService()
        {

        }
        
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dac">DataAccess</param>
        public D_RefundApplyDealService(BelriFen.FrameWork.DAService.DataAccess dac)
        {
            // Passing null therefore never leaves dac unset.
            if( dac == null )
            {
                this.dac = new BelriFen.FrameWork.DAService.DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
    }
}
