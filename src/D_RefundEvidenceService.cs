/*
 * Service for refund evidence that inherits all operations from D_RefundEvidenceServiceBase and
 * adds constructors choosing the DataAccess they share.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_RefundEvidenceService 退款附件服务实现类
    /// public
    /// </summary>
    public class D_RefundEvidenceService : D_RefundEvidenceServiceBase, ID_RefundEvidenceService
    {
        public D_RefundEvidenceService() : base() { }
        public D_RefundEvidenceService(DataAccess dac) {
            // A null dac is replaced by a new DataAccess, so the inherited methods never
            // dereference a null dac.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else {
            this.dac = dac;
            }
        }



    }
}
