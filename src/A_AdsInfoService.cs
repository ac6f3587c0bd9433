/*
 * Exposes the ad info operations inherited from A_AdsInfoServiceBase behind the service
 * interfaces. Its constructors only decide which DataAccess the shared dac field holds.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 广告信息表服务类
    /// </summary>
    public class A_AdsInfoService : A_AdsInfoServiceBase, IA_AdsInfoService, IA_AdsInfoServiceBase
    {
        /// <summary>
        ///   无连接数据库的构造方法
        /// </summary>
        public A_AdsInfoService()
        {
        }

        /// <summary>
        ///    传入数据库连接参数的构造方法
        /// </summary>
        /// <param name="dac"></param>
        public A_AdsInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess, so this constructor never leaves
            // dac null.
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
