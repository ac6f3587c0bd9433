/*
 * Adds a paged branch to the refund list read. When args has PageIndex, it runs a SQL Server
 * paging procedure and appends a count row. Otherwise it falls back to the inherited
 * GetD_RefundApplyCollection.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_RefundApplyDBO : D_RefundApplyDBOBase
    {
        #region Constructor

        public D_RefundApplyDBO()
        {
        }

        public D_RefundApplyDBO(DataAccess dac)
        {
            this.dac = dac;
        }
        #endregion

        #region public method
        public virtual List<D_RefundApplyEntity> GetD_RefundApplyCollection(Dictionary<string, object> args)
        {
            D_RefundApplyEntity entity = new D_RefundApplyEntity();
            string recordCount = string.Empty;

            List<D_RefundApplyEntity> entitys = new List<D_RefundApplyEntity>();

            // Paging also needs RecordCount and PageCount in args, or the indexer throws. Both are
            // moved into argsOutput, which GetAllBySP takes by ref, and RecordCount is read from
            // it afterwards.
            if (args.ContainsKey(("PageIndex")))
            {
                Dictionary<string, object> argsOutput = new Dictionary<string, object>();
                argsOutput.Add("RecordCount", args["RecordCount"]);
                argsOutput.Add("PageCount", args["PageCount"]);
                args.Remove("RecordCount");
                args.Remove("PageCount");

                // An Oracle connection throws here, because only the SQL Server paging procedure
                // is wired in.
                if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
                {
                    throw new Exception("Oracle分页标准存储过程未开发,如需开发请先完成标准存储过程!");
                }
                else
                {
                    // recordCount carries the procedure name passed to GetAllBySP.
                    recordCount = "GetD_RefundApplyCollectionManageForPaging";
                }

                entitys = (List<D_RefundApplyEntity>)base.GetAllBySP(recordCount, entity, args, ref argsOutput);

                D_RefundApplyEntity entityCount = new D_RefundApplyEntity();
                // The appended last entity holds the total as text in Remark, and callers must
                // drop it before treating the list as refunds. Example: 3 rows with RecordCount 42
                // give a 4-item list whose last Remark is "42".
                entityCount.Remark = argsOutput["RecordCount"].ToString();

                entitys.Add(entityCount);
                return entitys;
            }
            else
                return base.GetD_RefundApplyCollection(args);
        }
        #endregion
    }
}
