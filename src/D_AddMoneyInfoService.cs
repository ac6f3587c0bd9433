/*
 * Exposes the add-money service through ID_AddMoneyInfoService. All behaviour is inherited from
 * D_AddMoneyInfoServiceBase, and this class only decides which DataAccess the inherited methods
 * use.
 */
using System.Data.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_AddMoneyInfoService用于实现加价信息相关业务接口.
    /// </summary>
    public class D_AddMoneyInfoService : D_AddMoneyInfoServiceBase, ID_AddMoneyInfoService
    {
        #region 构造函数

        /// <summary>
        /// This constructor assigns no dac, so the inherited methods, which all read dac.Scope,
        /// need it set some other way.
        /// </summary>
        public D_AddMoneyInfoService() { }

        /// <summary>
        /// D_AddMoneyInfoService用于实现加价信息相关业务接口.
        /// </summary>
        /// <param name="dac"></param>
        public D_AddMoneyInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess. Such a service never shares a
            // connection or scope with the caller's objects.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
        #endregion

    }

}
