/*
 * Handles ad-position collection reads and updates. A collection request with "PageIndex" runs the
 * paging procedure and appends the total record count as an extra trailing entity; any other
 * request uses the base lookup. Updates always name one procedure, whatever the connection type.
 */
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Data.Common;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// A_AdsPositionEntity数据层操作
    /// </summary>
    public class A_AdsPositionDBO : A_AdsPositionDBOBase
    {
        public A_AdsPositionDBO()
            : base()
        {

        }

        /// <summary>
        /// Keeps the given DataAccess so the inherited methods that read dac.conn use this
        /// connection.
        /// </summary>
        public A_AdsPositionDBO(DataAccess dac)
            : base()
        {
            this.dac = dac;
        }


        public override List<A_AdsPositionEntity> GetA_AdsPositionCollection(Dictionary<string, object> args)
        {
            A_AdsPositionEntity item = new A_AdsPositionEntity();
            string getFunction = string.Empty;
            List<A_AdsPositionEntity> collection = new List<A_AdsPositionEntity>();

            if (args.ContainsKey("PageIndex"))
            {
                Dictionary<string, object> returnArgs = new Dictionary<string, object>();
                // The paging branch needs both "RecordCount" and "PageCount" in args, or the
                // indexer throws KeyNotFoundException. They are then removed from args so they
                // travel only in returnArgs, which is passed by reference.
                returnArgs.Add("RecordCount", args["RecordCount"]);
                returnArgs.Add("PageCount", args["PageCount"]);
                args.Remove("RecordCount");
                args.Remove("PageCount");
                getFunction = "GetA_AdsPositionCollectionForPaging";
                collection = (List<A_AdsPositionEntity>)GetAllBySP(getFunction, item, args, ref returnArgs);
                // The total returns through returnArgs and is appended as a blank entity whose
                // Remark holds it as text. For example, 10 rows with a total of 57 give 11 items,
                // the last with Remark "57", so callers must drop that last item.
                A_AdsPositionEntity recordCount = new A_AdsPositionEntity();
                recordCount.Remark = (returnArgs["RecordCount"]).ToString();
                collection.Add(recordCount);
                return collection;
            }
            else

                return base.GetA_AdsPositionCollection(args);
        }

        public override void UpdateA_AdsPositionEntity(A_AdsPositionEntity item)
        {
            // Bypasses the base class's Oracle check, so Oracle and non-Oracle connections both
            // use this procedure.
            base.UpdateByKey("UpdateA_AdsPositionEntityContainNull", item);
        }
    }
}
