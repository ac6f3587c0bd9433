/*
 * Overrides two data-access operations for F_RealAuthInfoEntity records. Collection queries with a
 * PageIndex go to a paging stored procedure and return one extra trailing item holding the total
 * record count. Updates read a marker from Remark to choose between two named update commands, and
 * all other cases fall through to the base class.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_RealAuthInfoDBO : F_RealAuthInfoDBOBase
	{
		public F_RealAuthInfoDBO()
			: base()
		{
		}

		public F_RealAuthInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}

        public override List<F_RealAuthInfoEntity> GetF_RealAuthInfoCollection(Dictionary<string, object> args)
        {
            F_RealAuthInfoEntity entity = new F_RealAuthInfoEntity();
            string spName = string.Empty;
            List<F_RealAuthInfoEntity> result = new List<F_RealAuthInfoEntity>();

            if (args.ContainsKey("PageIndex"))
            {
                Dictionary<string, object> countArgs = new Dictionary<string, object>();
                // PageIndex requires RecordCount and PageCount to be present too, or the indexer
                // throws KeyNotFoundException. They are removed from the caller's args and passed
                // by ref so the call can write them back.
                countArgs.Add("RecordCount", args["RecordCount"]);
                countArgs.Add("PageCount", args["PageCount"]);
                args.Remove("RecordCount");
                args.Remove("PageCount");
                spName = "GetF_RealAuthInfoCollectionForPaging";
                result = (List<F_RealAuthInfoEntity>)this.GetAllBySP(spName, entity, args, ref countArgs);
                F_RealAuthInfoEntity count = new F_RealAuthInfoEntity();
                count.Remark = countArgs["RecordCount"].ToString();
                // The count item is added even when nothing matches, so a page of 10 records comes
                // back as 11 items and callers must drop the last one.
                result.Add(count);

                return result;
            }
            else
            {
                return base.GetF_RealAuthInfoCollection(args);
            }
        }

        public override void UpdateF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
        {
            // Remark acts as a routing flag: "ForPay" and any other non-empty value pick different
            // commands, and it is set to null on the caller's item before the update runs.
            if (item.Remark == "ForPay")
            {
                item.Remark = null;
                this.UpdateByField("UpdateF_RealAuthInfoEntityForPay", item);
            }
            else if (!string.IsNullOrEmpty(item.Remark))
            {
                item.Remark = null;
                this.UpdateByField("UpdateF_RealAuthInfoEntityByPay", item);
            }
            else
            {
                base.UpdateF_RealAuthInfoEntity(item);
            }
        }
	}
}
