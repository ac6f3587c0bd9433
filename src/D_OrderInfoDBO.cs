/*
 * Picks the stored procedure for order-info reads and writes from the keys in the search arguments
 * or from marker values on the entity. When no special case matches, it falls back to the base
 * class. Paging removes two keys from args and appends an extra entity. Insert and Update clear
 * some Remark markers before the call.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_OrderInfoDBO : D_OrderInfoDBOBase
    {
        public D_OrderInfoDBO() { }

        public D_OrderInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        public override List<D_OrderInfoEntity> GetD_OrderInfoCollection(Dictionary<string, object> args)
        {
            D_OrderInfoEntity entity = new D_OrderInfoEntity();
            string spName = string.Empty;
            List<D_OrderInfoEntity> collection = new List<D_OrderInfoEntity>();
            // PageIndex is tested first, so the paging procedure runs even when CreatorID or
            // Seller is also present.
            if (args.ContainsKey("PageIndex"))
            {
                Dictionary<string, object> pageParm = new Dictionary<string, object>();
                // RecordCount and PageCount must come with PageIndex, or the Dictionary indexer
                // throws KeyNotFoundException. Both keys are then removed from the caller's args.
                pageParm.Add("RecordCount", args["RecordCount"]);
                pageParm.Add("PageCount", args["PageCount"]);
                args.Remove("RecordCount");
                args.Remove("PageCount");
                spName = "GetD_OrderInfoCollectionForPaging";
                collection = GetAllBySP(spName, entity, args, ref pageParm) as List<D_OrderInfoEntity>;

                // The total count comes back as one extra entity at the end of the list, with the
                // count in Remark. For example, 10 rows out of 57 gives 11 items, and the last has
                // Remark "57".
                D_OrderInfoEntity recordEntity = new D_OrderInfoEntity();
                recordEntity.Remark = pageParm["RecordCount"].ToString();
                collection.Add(recordEntity);
                return collection;
            }
            else if (args.ContainsKey("CreatorID") || args.ContainsKey("Seller"))
            {
                spName = "GetD_OrderInfoCollectionForStatus";
                return GetAllBySP(spName, entity, args) as List<D_OrderInfoEntity>;
            }
            else
                return base.GetD_OrderInfoCollection(args);
        }

        public override void InsertD_OrderInfoEntity(D_OrderInfoEntity item)
        {
            if (item.Remark == "Code")
            {
                // The "Code" marker is cleared before the insert, and the caller's item keeps the
                // null afterwards.
                item.Remark = null;
                this.InsertEntity("InsertD_OrderInfoEntityForCode", item);
            }
            else
            {
                this.InsertEntity("InsertD_OrderInfoEntity", item);
            }
        }

        public override void UpdateD_OrderInfoEntity(D_OrderInfoEntity item)
        {
            // Remark acts as a switch. Null updates by key. "ForPay" is cleared and updates by
            // field. Any other text reaches the ByField procedure through UpdateByKey, with Remark
            // kept.
            if (item.Remark == null)
            {
                this.UpdateByKey("UpdateD_OrderInfoEntity", item);
            }
            else if (item.Remark == "ForPay")
            {
                item.Remark = null;
                this.UpdateByField("UpdateD_OrderInfoEntityForPay", item);
            }
            else
            {
                this.UpdateByKey("UpdateD_OrderInfoEntityByField", item);
            }
        }

        public override void GetD_OrderInfoEntity(D_OrderInfoEntity item)
        {
            // The field lookup runs only when both values are non-empty; otherwise the base key
            // lookup runs.
            if (!string.IsNullOrEmpty(item.OrderCode) && !string.IsNullOrEmpty(item.Requirement))
            {
                this.GetByField("GetD_OrderInfoEntityByCardNoAndOrderCode", item);
            }
            else
                base.GetD_OrderInfoEntity(item);
        }
    }
}
