/*
 * Exposes the A_JoinActivity service through IA_JoinActivityService. It takes all data operations
 * from A_JoinActivityServiceBase and only decides which DataAccess they run on.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// A_JoinActivity服务类
    /// 文件名：A_JoinActivityService.cs
    /// 功能描述：服务类。
    /// </summary>
    public class A_JoinActivityService : A_JoinActivityServiceBase, IA_JoinActivityService
    {
        public A_JoinActivityService()
            : base()
        { }

        public A_JoinActivityService(DataAccess dac)
        {
            // A null dac is replaced by a new DataAccess, so the inherited methods have one to
            // pass to A_JoinActivityDBO.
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
