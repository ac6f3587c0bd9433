/*
 * Concrete attention-list service that inherits every operation from E_AttentionListServiceBase
 * and only sets the DataAccess that those methods and their data objects share.
 */
using DA=BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
//!!!!!!!!!!!以下各语句只需书写一次，若有多个class需写，请复制粘贴即可
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 业务逻辑层的实现类
    /// </summary>
    public class E_AttentionListService :E_AttentionListServiceBase,IE_AttentionListService,IE_AttentionListServiceBase
    {
        #region 构造函数
        public E_AttentionListService()
        {
        }
        public E_AttentionListService(DA.DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess, so an instance built this way never
            // holds a null dac. The inherited methods read dac.Scope without checking.
            if (dac == null)
            {
                this.dac = new DA.DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
        #endregion
    }
}
