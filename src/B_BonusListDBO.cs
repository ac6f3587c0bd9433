/*
 * Chooses one of three stored procedures based on which key the caller's args holds, and falls
 * back to the base collection query when none matches. The two paging branches move counter keys
 * out of args into a dictionary passed by ref, then append the values read back from it as extra
 * entities whose Remark carries each value.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class B_BonusListDBO : B_BonusListDBOBase
	{
        public B_BonusListDBO()
		{
		}

        /// <summary>
        /// The base constructor has already built every mapping by the time dac is set here.
        /// </summary>
        public B_BonusListDBO(DataAccess dac)
		{
			this.dac = dac;
		}

		public override List<B_BonusListEntity> GetB_BonusListCollection(Dictionary<string, object> args)
		{
			B_BonusListEntity item = new B_BonusListEntity() ;
			string sqlName = string.Empty;
            List<B_BonusListEntity> items = new List<B_BonusListEntity>();
            #region 按用户分页查询查询奖金券记录
            // Keys are tested in the order ChangeCode, PageIndex, CustomerID, so args holding
            // several of them takes the first match.
            if (args.ContainsKey("ChangeCode"))
            {
                Dictionary<string, object> spArgs = new Dictionary<string, object>();
                spArgs.Add("RecordCount", args["RecordCount"]);
                spArgs.Add("PageCount", args["PageCount"]);
                spArgs.Add("ShouRu", args["ShouRu"]);
                spArgs.Add("ZhiChu", args["ZhiChu"]);
                // These removals change the caller's dictionary, so reusing the same args
                // afterwards fails at the indexers above with KeyNotFoundException.
                args.Remove("RecordCount");
                args.Remove("PageCount");
                args.Remove("ShouRu");
                args.Remove("ZhiChu");
                sqlName = "GetB_BonusListCollectionBySomeWhere";
                items = (List<B_BonusListEntity>)this.GetAllBySP(sqlName, item, args, ref spArgs);
                // A null value left in spArgs makes ToString throw a NullReferenceException.
                B_BonusListEntity itemRecordCount = new B_BonusListEntity();itemRecordCount.Remark= spArgs["RecordCount"].ToString();
                B_BonusListEntity itemShouRu = new B_BonusListEntity(); itemShouRu.Remark = spArgs["ShouRu"].ToString();
                B_BonusListEntity itemZhiChu = new B_BonusListEntity(); itemZhiChu.Remark = spArgs["ZhiChu"].ToString();
                // The summaries follow the data rows in this order, so with 10 rows the list has
                // 13 items and items[10].Remark holds RecordCount.
                items.Add(itemRecordCount);
                items.Add(itemShouRu);
                items.Add(itemZhiChu);
                return items;
            }
            #endregion
            #region 奖金券查询信息
            else if(args.ContainsKey("PageIndex"))
            {
                Dictionary<string, object> spArgs = new Dictionary<string, object>();
                spArgs.Add("RecordCount", args["RecordCount"]);
                spArgs.Add("PageCount", args["PageCount"]);
                args.Remove("RecordCount");
                args.Remove("PageCount");
                sqlName = "GetB_BonusListCollectionForPaging";
                items = (List<B_BonusListEntity>)this.GetAllBySP(sqlName, item, args, ref spArgs);
                B_BonusListEntity itemRecordCount = new B_BonusListEntity();
                itemRecordCount.Remark = spArgs["RecordCount"].ToString();
                // Only one trailing summary entity is added here, so the data rows are every item
                // except the last.
                items.Add(itemRecordCount);
                return items;
            }
            #endregion
            #region 奖金券查询流水详细信息
            else if (args.ContainsKey("CustomerID"))
            {
                sqlName = "GetB_BonusListCollectionDetails";
                return (List<B_BonusListEntity>)this.GetAllBySP(sqlName, item, args);
            }
            #endregion

            return base.GetB_BonusListCollection(args);
		}
	}
}
