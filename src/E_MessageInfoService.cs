/*
 * Business-layer entry point for message info records. It adds only constructors to the inherited
 * get, insert, update, remove and list operations, so a caller can pick the data access object
 * those operations run on.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_MessageInfo业务逻辑类。
    /// </summary>
    public class E_MessageInfoService : E_MessageInfoServiceBase, IE_MessageInfoService
    {
        /// <summary>
        /// 初始化<see cref="E_MessageInfoService"/>类的新实例。
        /// </summary>
          public E_MessageInfoService() { }

        /// <summary>
        /// 初始化<see cref="E_MessageInfoService"/>类的新实例。
        /// </summary>
        /// <param name="dac">数据访问对象</param>
        public E_MessageInfoService(DataAccess dac)
        {
            // A null argument is replaced with a new DataAccess, so an instance built through this
            // constructor never holds a null dac.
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
