/*
 * Data-access object for pay-out list entities that overrides two inherited operations. Paged
 * collection queries run a stored procedure and append a trailing row carrying the total record
 * count. Updates pick a field-wise or a key-wise update depending on a marker held in Remark.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_PayOutListDBO : F_PayOutListDBOBase
	{
		#region 生成代码
		public F_PayOutListDBO()
		{

		}

		public F_PayOutListDBO(BelriFen.FrameWork.DAService.DataAccess dac)
		{
			this.dac = dac;
		}


		public override List<F_PayOutListEntity> GetF_PayOutListCollection(Dictionary<string, object> args)
		{
			F_PayOutListEntity entity = new F_PayOutListEntity();

			Dictionary<string, object> argsOut = new Dictionary<string, object>();
			string sProcName = string.Empty;
			// Paging applies only when PageIndex is present. RecordCount and PageCount must then
			// also exist, or the indexer throws.
			if (args.ContainsKey("PageIndex"))
			{
				argsOut.Add("RecordCount", args["RecordCount"]);
				argsOut.Add("PageCount", args["PageCount"]);
				args.Remove("RecordCount");
				args.Remove("PageCount");
				sProcName = "GetF_FundChangeInfoPayForPaging";
			}
			else return base.GetF_PayOutListCollection(args);
			List<F_PayOutListEntity> payOuts = GetAllBySP(sProcName, entity, args, ref argsOut) as List<F_PayOutListEntity>;
			// The extra entity's Remark holds the total count, so a page of 10 rows out of 57
			// returns 11 items with the last Remark "57".
			payOuts.Add(new F_PayOutListEntity() { Remark = argsOut["RecordCount"].ToString() });
			return payOuts;
		}
		public override void UpdateF_PayOutListEntity(F_PayOutListEntity item)
		{
			if (item.Remark=="ForPay")
			{
				// The marker is cleared so it is not part of the item passed to UpdateByField.
				item.Remark = null;
				UpdateByField("UpdateF_PayOutListEntityForPay",item);
			}
			else
			{
				UpdateByKey("UpdateF_PayOutListEntity", item);
			}
		}
		#endregion
	}
}
