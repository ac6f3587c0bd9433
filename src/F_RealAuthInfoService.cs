/*
 * Exposes the record operations of F_RealAuthInfoServiceBase under IF_RealAuthInfoService and adds
 * only constructors.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class F_RealAuthInfoService : F_RealAuthInfoServiceBase, IF_RealAuthInfoService
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public F_RealAuthInfoService()
            : base()
        {
        }

        /// <summary>
        /// 创建带当前数据访问对象的服务实例
        /// </summary>
        /// <param name="dac">当前访问数据访问对象</param>
        public F_RealAuthInfoService(DataAccess dac)
        {
            // When given null, this constructor creates a fresh DataAccess, so the base methods,
            // which read this.dac.Scope, never see a null dac through this path.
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
