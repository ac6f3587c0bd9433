/*
 * Extends the fund change data object with two stored-procedure query modes, chosen by keys in the
 * caller's arguments, and falls back to the base collection query otherwise. Both modes return
 * their summary values as extra entities appended after the data rows.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
      public class F_FundChangeInfoDBO : F_FundChangeInfoDBOBase
    {
        public  F_FundChangeInfoDBO()
	    {
	    }

        /// <summary>
        /// 用数据库联接对象实例化。
        /// </summary>
        /// <param name="dac">数据库联接对象。</param>
        public F_FundChangeInfoDBO(DataAccess dac)
        {
            // The implicit base constructor has already filled the mapping sets. A null dac is
            // stored as is, and the base data methods then throw on dac.conn.
            this.dac = dac;
        }

        #region F_FundChangeInfo CRUD Sample Code

        /// <summary> 
        /// 按入的 args 中所定义的条件，用数据库SQL查询符合该键值对数据的行，并作为集合返回。如果 args 是一个空集合，则将返回所有行。
        /// 返回类型是 List《实体类》
        /// </summary>
        /// <param name="args">资料查询的条件及值所构成的一个键值对</param>
        /// <returns>F_FundChangeInfo集合</returns>
        public override List<F_FundChangeInfoEntity> GetF_FundChangeInfoCollection(Dictionary<string, object> args)
        {
            F_FundChangeInfoEntity item = new F_FundChangeInfoEntity();
            string spName = string.Empty;
            List<F_FundChangeInfoEntity> result = new List<F_FundChangeInfoEntity>();


           
            // This check runs before the PageIndex check, so arguments carrying both keys take
            // this branch. RecordCount, PageCount, ShouRu and ZhiChu must all be present, or the
            // indexer throws KeyNotFoundException.
            if (args.ContainsKey("ChangeCode"))
            {
                Dictionary<string, object> returnInfo = new Dictionary<string, object>();
                returnInfo.Add("RecordCount", args["RecordCount"]);
                returnInfo.Add("PageCount", args["PageCount"]);
                returnInfo.Add("ShouRu", args["ShouRu"]);
                returnInfo.Add("ZhiChu", args["ZhiChu"]);
                // The four keys are removed from the caller's own dictionary so that only query
                // conditions reach the procedure; the caller no longer has them afterwards.
                args.Remove("RecordCount");
                args.Remove("PageCount");
                args.Remove("ShouRu");
                args.Remove("ZhiChu");
                spName = "GetF_FundChangeInfoCollectionBySomeWhere";

                // returnInfo is passed by ref and read back afterwards for the totals; a null
                // value in it would make ToString throw.
                result = (List<F_FundChangeInfoEntity>)GetAllBySP(spName, item, args, ref returnInfo);
                F_FundChangeInfoEntity items = new F_FundChangeInfoEntity();
                items.Remark = returnInfo["RecordCount"].ToString();
                F_FundChangeInfoEntity items1 = new F_FundChangeInfoEntity();
                items1.Remark = returnInfo["ShouRu"].ToString();
                F_FundChangeInfoEntity items2 = new F_FundChangeInfoEntity();
                items2.Remark = returnInfo["ZhiChu"].ToString();
                // Three trailer rows follow the data, with Remark holding RecordCount, ShouRu and
                // ZhiChu in that order. With 10 data rows the list has 13, and the caller must
                // drop the last three. PageCount is not returned.
                result.Add(items);
                result.Add(items1);
                result.Add(items2);

                return result;
            }

            if (args.ContainsKey("PageIndex"))
            {
                // Requires RecordCount and PageCount in args. Only RecordCount comes back, as one
                // trailer row after the data.
                Dictionary<string, object> returnInfo = new Dictionary<string, object>();
                returnInfo.Add("RecordCount", args["RecordCount"]);
                returnInfo.Add("PageCount", args["PageCount"]);
                args.Remove("RecordCount");
                args.Remove("PageCount");
                spName = "GetF_FundChangeInfoCollectionForPaging";

                result = (List<F_FundChangeInfoEntity>)GetAllBySP(spName, item, args, ref returnInfo);

                F_FundChangeInfoEntity items = new F_FundChangeInfoEntity();
                items.Remark = returnInfo["RecordCount"].ToString();


                result.Add(items);
                return result;
            }
            // Without either key, the base procedure runs with args unchanged.
            return base.GetF_FundChangeInfoCollection(args);
        }

        #endregion

    }
}
