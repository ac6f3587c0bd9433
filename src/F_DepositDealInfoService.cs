/*
 * Builds the deposit deal info service on its base class and chooses which DataAccess instance the
 * inherited create, read, update, delete and list methods will run on.
 */
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity; 
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    ///F_DepositDealInfoService业务逻辑
    /// </summary>
    public class F_DepositDealInfoService : F_DepositDealInfoServiceBase, IF_DepositDealInfoService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
		public F_DepositDealInfoService() : base()
		{ 
		}

        /// <summary>
        /// 构造函数
        /// </summary>
		/// <param name="dac">事务</param>
        public F_DepositDealInfoService(DataAccess dac) : base()
        {
            // A null argument gets a new DataAccess of its own; a non-null one is shared, so the
            // base methods see its Scope and run inside it.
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
