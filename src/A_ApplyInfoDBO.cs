/*
 * Adds paged querying to the base data object for apply info rows. When args hold PageIndex, a
 * paging procedure runs and the total count is appended as one extra entity; otherwise the base
 * query runs.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;


namespace BelriFen.Obrenix.BusinessImplement
{
	public class A_ApplyInfoDBO : A_ApplyInfoDBOBase
	{
		public A_ApplyInfoDBO():base()
		{
		}
		/// <summary>
		/// This constructor implicitly runs the base parameterless constructor, so the mapping sets
		/// are built before dac is assigned.
		/// </summary>
		public A_ApplyInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
		
		public override List<A_ApplyInfoEntity> GetA_ApplyInfoCollection(Dictionary<string,object> args)
		{
		    A_ApplyInfoEntity item = new A_ApplyInfoEntity();
            string spName = string.Empty;
            List<A_ApplyInfoEntity> collection = new List<A_ApplyInfoEntity>();
			//入口
			if(args.ContainsKey("PageIndex"))
			{
				//分页查询
				Dictionary<string,object> param = new Dictionary<string,object>();
				//参数部分
				param.Add("RecordCount",args["RecordCount"]);
				param.Add("PageCount",args["PageCount"]);
				// args must also hold RecordCount and PageCount, or the indexers above throw. Both
				// move into param, so only the remaining keys reach GetAllBySP as ordinary
				// arguments.
				args.Remove("RecordCount");
				args.Remove("PageCount");
				//调用部分
				spName = "GetA_ApplyInfoCollectionForPaging";
				collection =(List<A_ApplyInfoEntity>)(base.GetAllBySP(spName,item,args,ref param));
				A_ApplyInfoEntity recordCount = new A_ApplyInfoEntity();
				recordCount.Remark = param["RecordCount"].ToString();
				// The last element is not a row; its Remark holds the count read back from param
				// after the call. A page of 10 rows therefore returns 11 items, and the 11th
				// carries a count such as "57".
				collection.Add(recordCount);
				
				return collection;
			}
			else
			{
				//非分页查询
				return base.GetA_ApplyInfoCollection(args);
			}
		}
		
		
	}
}
