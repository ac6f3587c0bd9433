/*
 * Reads and writes ad info records through named stored procedures. A collection request with a
 * PageIndex key takes a paged path. That path moves the paging counters into a separate
 * dictionary, passes it by reference to GetAllBySP, and appends the total count as an extra
 * entity. Other collection requests use the base implementation.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 获取广告信息表实体
    /// </summary>
    public class A_AdsInfoDBO : A_AdsInfoDBOBase
    {
        public A_AdsInfoDBO()
        {
        }

        public A_AdsInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        /// <summary>
        /// 获取广告信息表实体
        /// </summary>
        /// <param name="args">参数集合</param>
        /// <returns>获取广告信息表集合</returns>
        public override List<A_AdsInfoEntity> GetA_AdsInfoCollection(Dictionary<string, object> args)
        {
            A_AdsInfoEntity entity = new A_AdsInfoEntity();
            string getCollectionSPName = string.Empty;
            List<A_AdsInfoEntity> returnResult = new List<A_AdsInfoEntity>();

            // 判断是否需要分页
            if (args.ContainsKey("PageIndex"))
            {
                // 分页传入的参数
                Dictionary<string, object> paraPaging = new Dictionary<string, object>();
                // When PageIndex is present, RecordCount and PageCount must also be in args,
                // because the indexer throws KeyNotFoundException for a missing key.
                paraPaging.Add("RecordCount", args["RecordCount"]);
                paraPaging.Add("PageCount", args["PageCount"]);

                // Removing the counters changes the caller's own dictionary, so afterwards args
                // holds only the remaining query arguments.
                args.Remove("RecordCount");
                args.Remove("PageCount");

                if (args.ContainsKey("PositionInfo"))
                {

                    // Add throws if args already contains JionOrder, so callers must not supply
                    // that key together with PositionInfo.
                    args.Add("JionOrder", string.Empty);

                    getCollectionSPName = "GetA_AdsInfoCollectionSortForPaging";
                }

                else
                {
                    // 获取数据
                    getCollectionSPName = "GetA_AdsInfoCollectionForPaging";
                }

                // 获取数据
                returnResult = (List<A_AdsInfoEntity>)this.GetAllBySP(getCollectionSPName, entity, args, ref paraPaging);

                A_AdsInfoEntity remarkvalue = new A_AdsInfoEntity();
                // RecordCount is read after GetAllBySP, which received paraPaging by reference,
                // and is stored as text in Remark.
                remarkvalue.Remark = paraPaging["RecordCount"].ToString();

                // The list holds one more item than the page returned: a page of 10 rows yields 11
                // entries, and the last one carries only the count in Remark.
                returnResult.Add(remarkvalue);
                return returnResult;
            }
            else
            {
                return base.GetA_AdsInfoCollection(args);
            }


        }

        public override void UpdateA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            this.UpdateByKey("UpdateA_AdsInfoEntityContainNull", item);
        }
        public override void InsertA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            this.InsertEntity("InsertA_AdsInfoEntityForCode", item);
        }
    }
}
