/*
 * Maps the transaction-list record between entity properties and database columns or parameters
 * for SQL Server, Oracle and a generic provider. It runs get, remove, insert, update and list
 * operations through the DBO helpers. The constructor fills three numbered mapping sets per
 * provider. Each data method then checks whether the live connection is an Oracle connection, and
 * picks a package-qualified procedure name for Oracle or a plain command key otherwise.
 * D_TransactionListDBO adds a constructor taking a DataAccess, and a list override that switches
 * to a paging command when paging or filter arguments are present and appends a trailing entity
 * carrying the total record count.
 */
#pragma warning disable
namespace BelriFen.Obrenix.BusinessImplement
{

    using System;
    using System.Collections.Generic;
    using BelriFen.FrameWork.DAService;
    using System.Data.OracleClient;
    using BelriFen.Obrenix.BusinessEntity;
 
    
    /// <summary>
    /// D_TransactionListDBO:业务逻辑实现层
    /// </summary>
    public class D_TransactionListDBOBase:DBO
    {
        /// <summary>
        /// 构造函数
        /// </summary> 
        public D_TransactionListDBOBase()
        {
            
            // Set 0 lists all eleven columns, TransID included, under their bare column names;
            // each entry pairs a name with the property of the same name, plus a provider type and
            // size.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("BusinessAmount","BusinessAmount", System.Data.SqlDbType.Money,8));
            SqlDBMapping[0].Add(new SqlDBMapping("BusinessStatus","BusinessStatus", System.Data.SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime", System.Data.SqlDbType.DateTime,21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID", System.Data.SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted","IsDeleted", System.Data.SqlDbType.Bit,1));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark", System.Data.SqlDbType.NVarChar,4000));
            SqlDBMapping[0].Add(new SqlDBMapping("TransCode","TransCode", System.Data.SqlDbType.NVarChar,128));
            SqlDBMapping[0].Add(new SqlDBMapping("TransID","TransID", System.Data.SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime","UpdateTime", System.Data.SqlDbType.DateTime,21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID","UpdatorID", System.Data.SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("WorksID","WorksID", System.Data.SqlDbType.BigInt,8));
            // Set 1 holds the ten non-key fields under '@'-prefixed parameter names and leaves
            // TransID out; set 2 below holds TransID alone, so the key and the other fields sit in
            // separate sets.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@BusinessAmount","BusinessAmount", System.Data.SqlDbType.Money,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@BusinessStatus","BusinessStatus", System.Data.SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime", System.Data.SqlDbType.DateTime,21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID", System.Data.SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted","IsDeleted", System.Data.SqlDbType.Bit,1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark", System.Data.SqlDbType.NVarChar,4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@TransCode","TransCode", System.Data.SqlDbType.NVarChar,128));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime","UpdateTime", System.Data.SqlDbType.DateTime,21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID","UpdatorID", System.Data.SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@WorksID","WorksID", System.Data.SqlDbType.BigInt,8));
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@TransID","TransID", System.Data.SqlDbType.BigInt,8));
			
			
            // The Oracle sets mirror the SQL Server ones, with 'V_' in place of '@' in sets 1 and
            // 2; IsDeleted becomes Char of length 1 rather than Bit, and BusinessAmount becomes
            // Number rather than Money.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("BusinessAmount","BusinessAmount", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("BusinessStatus","BusinessStatus", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime", System.Data.OracleClient.OracleType.DateTime,21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted","IsDeleted", System.Data.OracleClient.OracleType.Char,1));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark", System.Data.OracleClient.OracleType.NVarChar,4000));
            OracleDBMapping[0].Add(new OracleDBMapping("TransCode","TransCode", System.Data.OracleClient.OracleType.NVarChar,128));
            OracleDBMapping[0].Add(new OracleDBMapping("TransID","TransID", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime","UpdateTime", System.Data.OracleClient.OracleType.DateTime,21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID","UpdatorID", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("WorksID","WorksID", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_BusinessAmount","BusinessAmount", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_BusinessStatus","BusinessStatus", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime", System.Data.OracleClient.OracleType.DateTime,21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted","IsDeleted", System.Data.OracleClient.OracleType.Char,1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark", System.Data.OracleClient.OracleType.NVarChar,4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_TransCode","TransCode", System.Data.OracleClient.OracleType.NVarChar,128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime","UpdateTime", System.Data.OracleClient.OracleType.DateTime,21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID","UpdatorID", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_WorksID","WorksID", System.Data.OracleClient.OracleType.Number,8));
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_TransID","TransID", System.Data.OracleClient.OracleType.Number,8));
			
            // The generic DbType sets use bare names in every set, with Currency for
            // BusinessAmount and Boolean for IsDeleted; across the three providers each set lists
            // the same fields in the same order.
            DBMapping[0] = new DBMappingCollection(); 
            DBMapping[0].Add(new DBMapping("BusinessAmount","BusinessAmount", System.Data.DbType.Currency,8));
            DBMapping[0].Add(new DBMapping("BusinessStatus","BusinessStatus", System.Data.DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("CreateTime","CreateTime", System.Data.DbType.DateTime,21));
            DBMapping[0].Add(new DBMapping("CreatorID","CreatorID", System.Data.DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("IsDeleted","IsDeleted", System.Data.DbType.Boolean,1));
            DBMapping[0].Add(new DBMapping("Remark","Remark", System.Data.DbType.String,4000));
            DBMapping[0].Add(new DBMapping("TransCode","TransCode", System.Data.DbType.String,128));
            DBMapping[0].Add(new DBMapping("TransID","TransID", System.Data.DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("UpdateTime","UpdateTime", System.Data.DbType.DateTime,21));
            DBMapping[0].Add(new DBMapping("UpdatorID","UpdatorID", System.Data.DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("WorksID","WorksID", System.Data.DbType.Int64,8));
            DBMapping[1] = new DBMappingCollection(); 
            DBMapping[1].Add(new DBMapping("BusinessAmount","BusinessAmount", System.Data.DbType.Currency,8));
            DBMapping[1].Add(new DBMapping("BusinessStatus","BusinessStatus", System.Data.DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("CreateTime","CreateTime", System.Data.DbType.DateTime,21));
            DBMapping[1].Add(new DBMapping("CreatorID","CreatorID", System.Data.DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("IsDeleted","IsDeleted", System.Data.DbType.Boolean,1));
            DBMapping[1].Add(new DBMapping("Remark","Remark", System.Data.DbType.String,4000));
            DBMapping[1].Add(new DBMapping("TransCode","TransCode", System.Data.DbType.String,128));
            DBMapping[1].Add(new DBMapping("UpdateTime","UpdateTime", System.Data.DbType.DateTime,21));
            DBMapping[1].Add(new DBMapping("UpdatorID","UpdatorID", System.Data.DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("WorksID","WorksID", System.Data.DbType.Int64,8));
            DBMapping[2] = new DBMappingCollection(); 
            DBMapping[2].Add(new DBMapping("TransID","TransID", System.Data.DbType.Int64,8));
        }
        /// <summary>
        /// Builds a blank entity that holds only the key, lets GetD_TransactionListEntity fill it
        /// in place, and returns that same instance; what the other properties hold when no row
        /// matches depends on GetByKey.
        /// </summary>
        public virtual D_TransactionListEntity GetD_TransactionListEntityByID(string entityID)
        {
            D_TransactionListEntity item = new D_TransactionListEntity();
            item.EntityID = entityID;

            GetD_TransactionListEntity(item);
            return item;
        }

		/// <summary>
		///A.2获得一个D_TransactionListEntity实体对象
		/// </summary>
        public virtual void GetD_TransactionListEntity(D_TransactionListEntity item)
        {
            // IsAssignableFrom is true when the connection's runtime type is OracleConnection or a
            // type OracleConnection derives from, so a SQL Server or other connection takes the
            // else branch with the plain command key.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                
                // On Oracle the name is a package-qualified procedure; each method below repeats
                // the same test and naming pattern.
                GetByKey("PKG_D_TRANSACTIONLIST.GETS_D_TRANSACTIONLIST", item);
            }
            else
            {
                GetByKey("GetD_TransactionListEntity",item);
            }
        }

		/// <summary>
		///A.2删除一个D_TransactionListEntity实体对象
		/// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Only EntityID is set on this placeholder before it is handed to
            // RemoveD_TransactionListEntity; its other properties keep the entity's defaults.
            D_TransactionListEntity item = new D_TransactionListEntity();
            item.EntityID = entityID;

            RemoveD_TransactionListEntity(item);
        }

		/// <summary>
		///A.2删除一个D_TransactionListEntity实体对象
		/// </summary>
        public virtual void RemoveD_TransactionListEntity(D_TransactionListEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_D_TRANSACTIONLIST.DEL_D_TRANSACTIONLIST", item);
            }
            else
            {
                RemoveByKey("DeleteD_TransactionListEntity", item);
            }
        }

		/// <summary>
		///A.2添加一个D_TransactionListEntity实体对象
		/// </summary>
        public virtual void InsertD_TransactionListEntity(D_TransactionListEntity item)
        {
            // The item is passed as a reference, so anything InsertEntity writes back onto it is
            // visible to the caller after this returns.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_D_TRANSACTIONLIST.INS_D_TRANSACTIONLIST", item);
            }
            else
            {
                InsertEntity("InsertD_TransactionListEntity",item);
            }
        }

		/// <summary>
		///A.2更新一个D_TransactionListEntity实体对象
		/// </summary>
        public virtual void UpdateD_TransactionListEntity(D_TransactionListEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_D_TRANSACTIONLIST.UPD_D_TRANSACTIONLIST", item);
            }
            else
            {
                UpdateByKey("UpdateD_TransactionListEntity", item);
            }
        }

		
		/// <summary>
		///A.2根据传入一组属性条件返回对应的对象集合
		/// </summary>
		public virtual List<D_TransactionListEntity> GetD_TransactionListCollection(System.Collections.Generic.Dictionary<String, Object> args)
		{
            // The fresh entity serves only as a type template for GetAllBySP, and the filter
            // values come from args. The 'as' cast yields null instead of throwing if GetAllBySP
            // returns something other than a List of this entity.
            D_TransactionListEntity item = new D_TransactionListEntity();
            
            
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {

                return GetAllBySP("PKG_D_TRANSACTIONLIST.GETM_D_TRANSACTIONLIST", item, args) as List<D_TransactionListEntity>;
            }
            else
            {
                
                return GetAllBySP("GetD_TransactionListCollection", item, args) as List<D_TransactionListEntity>;
            }
		}
		
 	
    }
}

namespace BelriFen.Obrenix.BusinessImplement
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OracleClient;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    /// <summary>
    /// D_TransactionListDBO:业务逻辑实现层
    /// </summary>
    public class D_TransactionListDBO:D_TransactionListDBOBase
    {
        /// <summary>
        /// 构造函数
        /// </summary> 
        public D_TransactionListDBO()
        {
            
        }

        /// <summary>
        /// 构造函数
        /// </summary> 
        public D_TransactionListDBO(DataAccess dac)
        {
            // Stores the given DataAccess so this object runs its commands on that connection; the
            // base constructor has already filled every mapping set before this line runs.
            this.dac = dac;
        }


        /// <summary>
        ///A.2根据传入一组属性条件返回对应的对象集合
        /// </summary>
        public override List<D_TransactionListEntity> GetD_TransactionListCollection(System.Collections.Generic.Dictionary<String, Object> args)
        {
            D_TransactionListEntity item = new D_TransactionListEntity();
            string sqlCommandKey = string.Empty;
            List<D_TransactionListEntity> list = new List<D_TransactionListEntity>();



            // Either a PageIndex or a WhereBy key switches to the paging command. In that branch
            // args must also contain RecordCount and PageCount, because the indexers below throw
            // KeyNotFoundException when a key is missing.
            if (args.ContainsKey("PageIndex") || args.ContainsKey("WhereBy"))
            {
                Dictionary<string, object> outArgs = new Dictionary<string, object>();
                outArgs.Add("RecordCount", args["RecordCount"]);
                outArgs.Add("PageCount", args["PageCount"]);

                // Both keys are removed from the caller's own dictionary so they are not passed as
                // input filters; the caller's args no longer has them after this method returns.
                args.Remove("RecordCount");
                args.Remove("PageCount");


                // This one command key is used for Oracle and for every other connection, unlike
                // the non-paging path, which picks a provider-specific name.
                sqlCommandKey = "GetD_TransactionListCollectionForPaging";


                // outArgs is passed by ref so GetAllBySP can fill in RecordCount and PageCount as
                // output values; only RecordCount is read afterwards.
                list =  GetAllBySP(sqlCommandKey, item, args, ref outArgs) as List<D_TransactionListEntity>;


                // The total is returned by appending one extra entity whose Remark holds
                // RecordCount as text, so a caller must treat the last element as a count row; for
                // example, 10 rows on a page with 57 matches overall give 11 elements, and the
                // last one has Remark "57".
                D_TransactionListEntity itemTemp = new D_TransactionListEntity();
                itemTemp.Remark = outArgs["RecordCount"].ToString();
                    

                    list.Add(itemTemp);
                    return list;
            }
            else
            {
                // Without paging or filter keys, the base method runs the provider-specific list
                // procedure, and no count row is appended.
                return base.GetD_TransactionListCollection(args);
            }
        }
    }
}
