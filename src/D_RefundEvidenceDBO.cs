using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_RefundEvidenceDBO - The database object of the D_RefundEvidence, the DBO class you can find all methods about D_RefundEvidence entity.
    /// 退款附件数据库 数据库访问类 - D_RefundEvidenceDBO，在这个类中你可以找开关于退款附件数据库的访问方法。
    /// public
    /// </summary>
    public class D_RefundEvidenceDBO : D_RefundEvidenceDBOBase
    {
        public D_RefundEvidenceDBO() : base() { }
        /// <summary>
        /// Unlike the services, this constructor keeps a null dac as is, so callers must pass a
        /// live DataAccess.
        /// </summary>
        public D_RefundEvidenceDBO(DataAccess dac) {
            this.dac = dac;
        }
        #region ==D_RefundEvidence DBO's Methods 数据库接口类的方法集==


        /// <summary>
        /// override
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public override List<D_RefundEvidenceEntity> GetD_RefundEvidenceCollection(Dictionary<string, object> args)
        {
            // This override calls one procedure name only, whatever the provider, so on Oracle it
            // does not use the package procedures chosen in the base.
            D_RefundEvidenceEntity item = new D_RefundEvidenceEntity();
            // Lists by refund; args must carry the parameters that procedure expects.
            return (List<D_RefundEvidenceEntity>)(object)base.GetAllBySP("GetD_RefundEvidenceCollectionByRefundID", item, args);
        }
        #endregion
    }
}
