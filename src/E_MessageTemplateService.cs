/*
 * Business-layer entry point for message template records. It adds only constructors to the
 * inherited operations, so a caller can choose the data access object that every DBO call runs on.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_MessageTemplate业务逻辑类。
    /// </summary>
    public class E_MessageTemplateService : E_MessageTemplateServiceBase, IE_MessageTemplateService
    {
        /// <summary>
        /// 初始化<see cref="E_MessageTemplateService"/>类的新实例。
        /// </summary>
          public E_MessageTemplateService() { }

        /// <summary>
        /// 初始化<see cref="E_MessageTemplateService"/>类的新实例。
        /// </summary>
        /// <param name="dac">数据访问对象</param>
        public E_MessageTemplateService(DataAccess dac)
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
