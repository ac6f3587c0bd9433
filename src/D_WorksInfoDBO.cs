/*
 * Routes works-record data calls to named database operations, choosing which one from keys in the
 * argument dictionary or from the entity's Remark field. The paging lookups move the record and
 * page counts into a separate dictionary passed by reference, then append one extra entity whose
 * Remark holds the total record count. Insert, get and the first three update branches clear
 * Remark before the base call when it served only as a selector. A call with no recognised key or
 * marker uses the default base behaviour.
 */
using BelriFen.FrameWork.DAService;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
using System.Collections.Generic;
using BelriFen.FrameWork;
using BelriFen.Obrenix.BusinessImplement;
namespace  BelriFen.Obrenix.BusinessImplement
{
	public class D_WorksInfoDBO : D_WorksInfoDBOBase
	{
		public D_WorksInfoDBO():base()
		{
		}

		/// <summary>
		/// Stores the given DataAccess for the base helper calls; the parameterless base
		/// constructor runs first.
		/// </summary>
		public D_WorksInfoDBO(DataAccess dac):base()
		{
			this.dac = dac;
		}
		public override List<D_WorksInfoEntity> GetD_WorksInfoCollection(Dictionary<string, object> args)
		{
			//加载作品列表(分页)（业主后台）
			if (args.ContainsKey("OrderNum"))
			{
				D_WorksInfoEntity entity = new D_WorksInfoEntity();
				string sp = string.Empty;
				List<D_WorksInfoEntity> lists = new List<D_WorksInfoEntity>();
				Dictionary<string, object> val = new Dictionary<string, object>();
				// args must hold RecordCount and PageCount, or the indexer throws; both are then
				// removed from the caller's own dictionary, so only filter values go to the
				// procedure.
				val.Add("RecordCount", args["RecordCount"]);
				val.Add("PageCount", args["PageCount"]);
				args.Remove("RecordCount");
				args.Remove("PageCount");
				sp = "GetD_WorksInfoCollectionForPaging";
				lists = (List<D_WorksInfoEntity>)base.GetAllBySP(sp, entity, args, ref val);
				D_WorksInfoEntity value = new D_WorksInfoEntity();
				// Callers read the total from the last element, e.g. three rows plus this marker
				// give a list of four.
				value.Remark = val["RecordCount"].ToString();
				lists.Add(value);
				return lists;
			}
			//加载所有设计师作品+设计师姓名(分页)（设计师后台）
			if (args.ContainsKey("OrderView"))
			{
				// If args holds both OrderNum and OrderView, the OrderNum branch above wins.
				D_WorksInfoEntity entity = new D_WorksInfoEntity();
				string sp = string.Empty;
				List<D_WorksInfoEntity> lists = new List<D_WorksInfoEntity>();
				Dictionary<string, object> val = new Dictionary<string, object>();
				val.Add("RecordCount", args["RecordCount"]);
				val.Add("PageCount", args["PageCount"]);
				args.Remove("RecordCount");
				args.Remove("PageCount");
				sp = "GetD_MeansInfoCollectionForPaging";
				lists = (List<D_WorksInfoEntity>)base.GetAllBySP(sp, entity, args, ref val);
				D_WorksInfoEntity value = new D_WorksInfoEntity();
				value.Remark = val["RecordCount"].ToString();
				lists.Add(value);
				return lists;
			}

			return base.GetD_WorksInfoCollection(args);
		}
        public override void InsertD_WorksInfoEntity(D_WorksInfoEntity item)
        {
			//插入作品（Code唯一）
			if (item.Remark == "Code")
			{
				item.Remark = null;
				base.InsertEntity("InsertD_WorksInfoEntityForCode", item);
			}
			else
			{
				base.InsertEntity("InsertD_WorksInfoEntity", item);
			}
        }
        public override void GetD_WorksInfoEntity(D_WorksInfoEntity item)
        {
			//按名称查询作品
			if (item.Remark == "name")
			{
				item.Remark = null;
				base.GetByField("GetD_WorksInfoEntityOrName", item);
			}
			else
			{
				base.GetByKey("GetD_WorksInfoEntity", item);
			}
        }
        public override void UpdateD_WorksInfoEntity(D_WorksInfoEntity item)
        {
			//作品删除
			if (item.Remark == "Integrity")
			{
				item.Remark = null;
				base.UpdateByField("UpdateD_WorksIntegrityByID", item);
			}
			//修改作品名称和家装空间
			else if (item.Remark == "update")
			{
				item.Remark = null;
				base.UpdateByField("UpdateD_WorksInfoByID", item);
			}
			//修改作品简介
			else if (item.Remark == "ProjectBrief")
			{
				item.Remark = null;
				base.UpdateByField("UpdateD_WorksInfoByWorksID", item);
			}
			//修改主图
			else if (item.MainUrl != null && item.MainUrl != "")
			{
				// Checked after the three Remark markers, so Remark "3" with a non-empty MainUrl
				// updates the main image rather than the recommendation; Remark is not cleared
				// here or in the later branches.
				base.UpdateByField("UpdateD_WorksInfoMainUrl", item);
			}
			//作品推荐
            else if (item.Remark == "3" || item.Remark == "4")
            {
				base.UpdateByField("UpdateD_WorksInfoIsRecByWorksID", item);
            }
			//作品上下架
            else
            {
				base.UpdateByField("UpdateD_WorksInfoWorksStatusByWorksID", item);
            } 
        }
	}
}
