/*
 * Maps the order deal info record to database columns and parameters in three forms (SQL Server,
 * Oracle and provider-neutral) and sends get, remove, insert, update and list calls to stored
 * procedures. The constructor fills three mapping sets per provider. Index 0 lists all fourteen
 * columns, index 1 the same fields less DealID under parameter-style names, and index 2 DealID
 * alone. Each data method runs the Oracle package procedure when the connection is an
 * OracleConnection and a plain procedure name otherwise, then hands the entity to inherited DBO
 * helpers. The derived class adds a DataAccess constructor and a list query whose procedure is
 * chosen by which argument keys are present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
	/// 类 D_OrderDealInfoDBO 的摘要说明。
	/// </summary>
    public class D_OrderDealInfoDBOBase : DBO
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public D_OrderDealInfoDBOBase()
		{
			//SqlDBMapping
			SqlDBMapping[0] = new DBMappingCollection();
			// Column set at index 0: each entry pairs a column or parameter name with a field
			// name, a SqlDbType and a size, and this set is the only SQL Server set that carries
			// every field including DealID.
			SqlDBMapping[0].Add(new SqlDBMapping("AfterStatus", "AfterStatus",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("BeforeStatus", "BeforeStatus",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("ChangeDesc", "ChangeDesc",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ChangeType", "ChangeType",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("DealCode", "DealCode",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("DealID", "DealID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("OrderID", "OrderID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("RemainDays", "RemainDays",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("RemainHours", "RemainHours",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("RemainMinutes", "RemainMinutes",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark",SqlDbType.NVarChar,4000));

			//AddSqlDBMapping
			SqlDBMapping[1] = new DBMappingCollection();
			// Parameter set with @-prefixed names; it holds the same thirteen fields as the column
			// set minus DealID, which appears only in the key set at index 2.
			SqlDBMapping[1].Add(new SqlDBMapping("@AfterStatus", "AfterStatus",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@BeforeStatus", "BeforeStatus",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@ChangeDesc", "ChangeDesc",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ChangeType", "ChangeType",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DealCode", "DealCode",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@OrderID", "OrderID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@RemainDays", "RemainDays",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@RemainHours", "RemainHours",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@RemainMinutes", "RemainMinutes",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark",SqlDbType.NVarChar,4000));

			//KeySqlDBMapping
			SqlDBMapping[2] = new DBMappingCollection();
			// Key set with DealID as its only entry; the Oracle and provider-neutral key sets
			// below mirror it, so changing the key means editing all three together.
			SqlDBMapping[2].Add(new SqlDBMapping("@DealID", "DealID",SqlDbType.BigInt,8));

			//OracleDBMapping
			OracleDBMapping[0] = new DBMappingCollection();
			// Oracle mirror of the column set: BigInt fields become OracleType.Number and NVarChar
			// keeps its sizes, so the three provider forms must stay in step when a column is
			// added, renamed or resized.
			OracleDBMapping[0].Add(new OracleDBMapping("AfterStatus", "AfterStatus",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("BeforeStatus", "BeforeStatus",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("ChangeDesc", "ChangeDesc",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ChangeType", "ChangeType",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("DealCode", "DealCode",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("DealID", "DealID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("OrderID", "OrderID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("RemainDays", "RemainDays",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("RemainHours", "RemainHours",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("RemainMinutes", "RemainMinutes",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark",OracleType.NVarChar,4000));

			//AddOracleDBMapping
			OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names use a V_ prefix in place of @; DealID is again left out here
			// and appears only in the Oracle key set.
			OracleDBMapping[1].Add(new OracleDBMapping("V_AfterStatus", "AfterStatus",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BeforeStatus", "BeforeStatus",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeDesc", "ChangeDesc",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeType", "ChangeType",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DealCode", "DealCode",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_OrderID", "OrderID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RemainDays", "RemainDays",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RemainHours", "RemainHours",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RemainMinutes", "RemainMinutes",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark",OracleType.NVarChar,4000));

			//KeyOracleDBMapping
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_DealID", "DealID",OracleType.Number,8));

			//DBMapping
			DBMapping[0] = new DBMappingCollection();
			// Provider-neutral mirror using DbType: Int64 for the BigInt/Number fields, String for
			// the text fields, DateTime for CreateTime.
			DBMapping[0].Add(new DBMapping("AfterStatus", "AfterStatus",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("BeforeStatus", "BeforeStatus",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("ChangeDesc", "ChangeDesc",DbType.String,1024));
			DBMapping[0].Add(new DBMapping("ChangeType", "ChangeType",DbType.String,256));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("DealCode", "DealCode",DbType.String,128));
			DBMapping[0].Add(new DBMapping("DealID", "DealID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("OrderID", "OrderID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("RemainDays", "RemainDays",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("RemainHours", "RemainHours",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("RemainMinutes", "RemainMinutes",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Remark", "Remark",DbType.String,4000));
		
			//AddDBMapping
			DBMapping[1] = new DBMappingCollection();
			// Unlike the SQL Server and Oracle add sets, these names carry no prefix; DealID is
			// omitted here as well.
			DBMapping[1].Add(new DBMapping("AfterStatus", "AfterStatus",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("BeforeStatus", "BeforeStatus",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("ChangeDesc", "ChangeDesc",DbType.String,1024));
			DBMapping[1].Add(new DBMapping("ChangeType", "ChangeType",DbType.String,256));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("DealCode", "DealCode",DbType.String,128));
			DBMapping[1].Add(new DBMapping("OrderID", "OrderID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("RemainDays", "RemainDays",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("RemainHours", "RemainHours",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("RemainMinutes", "RemainMinutes",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Remark", "Remark",DbType.String,4000));
		
			//KeyDBMapping
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("DealID", "DealID",DbType.Int64,8));
	
		}

		#region Select
		
		/// <summary>
		/// Builds an empty entity carrying only the requested EntityID and lets
		/// GetD_OrderDealInfoEntity fill it in place, so the object returned is the same instance
		/// that was passed to the load.
		/// </summary>
		public virtual D_OrderDealInfoEntity GetD_OrderDealInfoEntityByID(string entityID)
		{
			D_OrderDealInfoEntity item = new D_OrderDealInfoEntity();
			item.EntityID = entityID;
			this.GetD_OrderDealInfoEntity(item);
			return item;
		}

        public virtual void GetD_OrderDealInfoEntity(D_OrderDealInfoEntity item)
        {
            // The provider test runs on every call, so the DBO follows whatever connection dac
            // holds at that moment; an OracleConnection selects the PKG_D_ORDERDEALINFO package
            // procedure and any other connection the plain procedure name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
            	GetByKey("PKG_D_ORDERDEALINFO.GETS_D_ORDERDEALINFO", item);
            }
            else
            {
            	GetByKey("GetD_OrderDealInfoEntity", item);
            }
           
        }

		#endregion

		#region Remove

		/// <summary>
		/// Removal by ID builds an entity with only EntityID set and goes through
		/// RemoveD_OrderDealInfoEntity, so an override of that method also covers this path.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			D_OrderDealInfoEntity item = new D_OrderDealInfoEntity();
			item.EntityID = entityID;
			RemoveD_OrderDealInfoEntity(item);
		}

        public virtual void RemoveD_OrderDealInfoEntity(D_OrderDealInfoEntity item)
        {
            // Same provider switch as the select: the DEL_ package procedure for Oracle,
            // DeleteD_OrderDealInfoEntity otherwise.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
            	RemoveByKey("PKG_D_ORDERDEALINFO.DEL_D_ORDERDEALINFO", item);
            }
            else
            {
            	RemoveByKey("DeleteD_OrderDealInfoEntity", item);
            }
            
        }

		#endregion

        #region Insert

        /// <summary>
        /// Oracle uses the INS_ package procedure and other connections
        /// InsertD_OrderDealInfoEntity; the entity is passed as is and nothing is returned here.
        /// </summary>
        public virtual void InsertD_OrderDealInfoEntity(D_OrderDealInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_D_ORDERDEALINFO.INS_D_ORDERDEALINFO", item);
            }
            else
                InsertEntity("InsertD_OrderDealInfoEntity", item);
          
        }

        #endregion

        #region Update

        /// <summary>
        /// Updates by key: the UPD_ package procedure for Oracle, UpdateD_OrderDealInfoEntity
        /// otherwise.
        /// </summary>
        public virtual void UpdateD_OrderDealInfoEntity(D_OrderDealInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_D_ORDERDEALINFO.UPD_D_ORDERDEALINFO", item);
            }
            else
            {
                UpdateByKey("UpdateD_OrderDealInfoEntity", item);
            }
        }

        #endregion

        #region Query

        public virtual List<D_OrderDealInfoEntity> GetD_OrderDealInfoCollection(Dictionary<string, object> args)
        {
            // The empty entity goes to GetAllBySP together with args, and the result is cast with
            // as, so a result that is not a List<D_OrderDealInfoEntity> comes back as null instead
            // of throwing.
            D_OrderDealInfoEntity item = new D_OrderDealInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                //oracle语句获取
                return GetAllBySP("PKG_D_ORDERDEALINFO.GETM_D_ORDERDEALINFO", item, args) as List<D_OrderDealInfoEntity>;

            }
            else
            {
                //Sql语句获取
                return GetAllBySP("GetD_OrderDealInfoCollection", item, args) as List<D_OrderDealInfoEntity>;
            }
        }

		#endregion

    }

    /// <summary>
	/// 类 D_OrderDealInfoDBO 的摘要说明。
	/// </summary>
    public class D_OrderDealInfoDBO : D_OrderDealInfoDBOBase
    {
        #region 自动生成方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_OrderDealInfoDBO()
            : base()
        {
        }


        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dac">数据操作对象</param>
        public D_OrderDealInfoDBO(DataAccess dac)
        {
            // No base initializer is written, so C# still runs the parameterless base constructor
            // first and all mapping sets exist before dac is assigned.
            this.dac = dac;
        }


        #endregion


        /// <summary>
        /// 查询订单处理信息集合
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <returns></returns>
        public override List<D_OrderDealInfoEntity> GetD_OrderDealInfoCollection(Dictionary<string, object> args)
        {
            // The override tries the argument keys in a fixed order; the first match runs its
            // query map and returns at once.
            D_OrderDealInfoEntity itemBase = new D_OrderDealInfoEntity();
            List<D_OrderDealInfoEntity> itemBaseList = new List<D_OrderDealInfoEntity>();
            string strSqlMapName = string.Empty;
            bool isExistsParam = false;

            #region 通过订单类型，订单ID判断处理人是否已处理订单
            // Checked first because it needs both keys: args with OrderDealType and OrderID select
            // IsHaveCheckFinishedByOrderID, and placed after the OrderID-only test it could never
            // be reached. A null args throws at this first ContainsKey call.
            isExistsParam = args.ContainsKey("OrderDealType") && args.ContainsKey("OrderID");
            if (isExistsParam)
            {
                strSqlMapName = "IsHaveCheckFinishedByOrderID";
                // These named maps are used for every connection type, unlike the base query,
                // which switches between Oracle and other procedure names.
                itemBaseList = GetAllBySP(strSqlMapName, itemBase, args) as List<D_OrderDealInfoEntity>;
                return itemBaseList;
            }

            #endregion


            #region 通过订单ID查询
            // Reached only without OrderDealType: args {OrderID: 5} select
            // GetD_OrderDealInfoCollectionByOrderID.
            isExistsParam = args.ContainsKey("OrderID");
            if (isExistsParam)
            {
                strSqlMapName = "GetD_OrderDealInfoCollectionByOrderID";
                itemBaseList = GetAllBySP(strSqlMapName, itemBase, args) as List<D_OrderDealInfoEntity>;
                return itemBaseList;
            }
            #endregion

            #region 常规查询
            // Any other key set, an empty dictionary included, falls through to the base query
            // with its provider switch.
            return base.GetD_OrderDealInfoCollection(args);
            #endregion
           
        }
    }
}
