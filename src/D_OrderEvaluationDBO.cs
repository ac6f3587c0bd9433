/*
 * Reads and writes order-evaluation rows, changing two behaviours of D_OrderEvaluationDBOBase.
 * Inserts use one procedure for every connection type. Queries whose args hold a PageIndex key run
 * a paging procedure, get the total row count back through output parameters, and append it to the
 * list as an extra entity; other queries fall through to the base class.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_OrderEvaluationDBO : D_OrderEvaluationDBOBase
    {
        public D_OrderEvaluationDBO()
            : base()
        { 
        }

        /// <summary>
        /// No base call is written, so the parameterless base constructor still runs and builds
        /// every column mapping before the supplied access object is stored.
        /// </summary>
        public D_OrderEvaluationDBO(DataAccess dac)
        {
            this.dac = dac; 
        }


        #region Insert 插入注释

        /// <summary>
        /// 新增D_OrderEvaluationEntity
        /// </summary>
        /// <param name="item">D_OrderEvaluationEntity</param>
        public override void InsertD_OrderEvaluationEntity(D_OrderEvaluationEntity item)
        {
            // Unlike the base version there is no Oracle branch: every connection type receives
            // this procedure name.
            InsertEntity("InsertD_OrderEvaluationEntityForCode", item);
        }
        #endregion

        #region Query 查询注释
        /// <summary>
        /// 获取D_OrderEvaluation
        /// </summary>
        /// <returns></returns>
        public override List<BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity> GetD_OrderEvaluationCollection(Dictionary<string, object> args)
        {
            D_OrderEvaluationEntity entity = new D_OrderEvaluationEntity();
            string storageName = string.Empty;
            List<D_OrderEvaluationEntity> list = new List<D_OrderEvaluationEntity>();

            //根据是否存在PageIndex这个键来判断是否需要对该实体的查询提供存储的分页功能
            if (args.ContainsKey("PageIndex"))
            {  
                //构造一个Output参数，用来获取count(1)
                Dictionary<string, object> outputArgs = new Dictionary<string, object>();
                // When PageIndex is present, args must also hold RecordCount and PageCount, or the
                // indexer throws KeyNotFoundException; their values seed the output parameters.
                outputArgs.Add("RecordCount", args["RecordCount"]);
                outputArgs.Add("PageCount", args["PageCount"]);

                #region 组成输入参数和输出参数(只适用存储过程，不适用嵌入式SQL)

                //构造输入参数去除输出参数
                args.Remove("RecordCount");
                args.Remove("PageCount");

                #endregion

                storageName = "GetD_OrderEvaluationCollectionForPaging";
                     
                //存储过程对应的结果集
                list = GetAllBySP(storageName, entity, args, ref outputArgs) as List<D_OrderEvaluationEntity>;

                //为了支持分页查询，在这里将counts存入entity对象的EvaluationCode字段中
                D_OrderEvaluationEntity countEntity = new D_OrderEvaluationEntity();
                // Example: args {PageIndex, RecordCount, PageCount, filters} with a procedure
                // reporting RecordCount 37 yields the page rows plus a last entity whose
                // EvaluationCode is "37", which callers must remove before using the rows.
                countEntity.EvaluationCode = outputArgs["RecordCount"].ToString();
                list.Add(countEntity);

                return list;
            }
           else
           {
               // Here RecordCount and PageCount, if present, stay in args and reach the base
               // procedure unchanged.
               return base.GetD_OrderEvaluationCollection(args);
           }
        }

        #endregion
    }
}
