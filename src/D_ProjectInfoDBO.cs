/*
 * Picks the stored procedure that the inherited key and field helpers run for project info
 * records. Updates choose it by whether Remark is null. Reads look up by OrderNo when it is set
 * and by key otherwise.
 */
using BelriFen.FrameWork.DAService;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ProjectInfoDBO : D_ProjectInfoDBOBase
    {
        #region Constructor

        public D_ProjectInfoDBO()
        {
        }

        /// <summary>
        /// Keeps the caller's DataAccess, so every call runs on that connection and inside any
        /// Scope already open on it.
        /// </summary>
        public D_ProjectInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
        #endregion
        public override void UpdateD_ProjectInfoEntity(D_ProjectInfoEntity item)
        {
            // Any non-null Remark, even an empty string, sends the update to the ByField
            // procedure.
            if (item.Remark==null)
            {
            	base.UpdateByKey("UpdateD_ProjectInfoEntity", item);
            }
            else
            {
            	base.UpdateByKey("UpdateD_ProjectInfoEntityByField", item);
            }
        }
        public override void GetD_ProjectInfoEntity(D_ProjectInfoEntity item)
        {
            // A set OrderNo takes priority over the key, even when EntityID is also filled.
            if (item.OrderNo!=null)
            {
                base.GetByField("GetD_ProjectInfoEntityByOrderNo", item);
            }
            else
            {
                base.GetByKey("GetD_ProjectInfoEntity", item);
            }
        }
        
    }
}
