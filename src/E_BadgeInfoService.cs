/*
 * Concrete badge service exposed through IE_BadgeInfoService. Every operation is inherited from
 * E_BadgeInfoServiceBase, and this class only decides which DataAccess instance those operations
 * share.
 */
using System.Data.SqlClient;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// 业务服务层
    ///</summary>
    public class E_BadgeInfoService : E_BadgeInfoServiceBase, IE_BadgeInfoService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public E_BadgeInfoService()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dac" >传入数据容器</param>
        public E_BadgeInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess, so dac is not null after this
            // constructor. A non-null one is kept, so the caller and this service share one
            // object, including its Scope.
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
