/*
 * Service for deal records that fixes the DataAccess used by the inherited scoped operations.
 */
using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 类 D_OrderDealInfoService 的摘要说明。  
	/// </summary>
    public class D_OrderDealInfoService : D_OrderDealInfoServiceBase, ID_OrderDealInfoService
	{

		/// <summary>
		/// 构造函数
		/// </summary>
		public D_OrderDealInfoService(): base()
		{
		}


		/// <summary>
        /// 构造函数
		/// </summary>
		/// <param name="dac">数据操作对象</param>
        public D_OrderDealInfoService(DataAccess dac)
		{
            // A null dac is replaced with a new DataAccess, so instances built with this
            // constructor never hold a null dac.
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
