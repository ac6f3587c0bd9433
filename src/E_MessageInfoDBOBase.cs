/*
 * Provides the message-record data access base: the constructor registers three parameter-mapping
 * sets for each of SQL Server, Oracle and the generic DbType provider, and each CRUD method picks
 * a stored-procedure name by testing the connection type. Each mapping pairs a parameter name with
 * an entity property, a database type and a size. Index 0 lists all 18 columns under bare names,
 * index 1 lists the 17 non-key columns under prefixed names, and index 2 holds only the MessageID
 * key. The ID helpers build an entity carrying only EntityID and pass it to the entity methods,
 * which hand a procedure name and the entity to the DBO methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 消息任务基类
	/// </summary>
    public class E_MessageInfoDBOBase:DBO
	{
		#region 构造方法

		/// <summary>
		/// 构造
		/// </summary>
		public E_MessageInfoDBOBase()
		{
			//sp参数映射
			SqlDBMapping[0] = new DBMappingCollection();
			// Set 0 is the only set that includes both MessageID and the other columns, so a new
			// column must be added here, to set 1 for each provider, and to its matching Oracle
			// and DbType lists.
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType","CreatorType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID","CustomerID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerType","CustomerType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("DiquID","DiquID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Flag","Flag",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("IsSystem","IsSystem",SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("MessageCatalog","MessageCatalog",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("MessageCode","MessageCode",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("MessageContent","MessageContent",SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("MessageID","MessageID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("MessageTitle","MessageTitle",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("MessageType","MessageType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("RoleID","RoleID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("SendType","SendType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("TemplateID","TemplateID",SqlDbType.BigInt,8));
			//sp参数映射
			SqlDBMapping[1] = new DBMappingCollection();
			// These names carry the SQL Server @ prefix and leave out MessageID, which appears
			// again only in set 2. Types and sizes must stay in step with set 0 for each property.
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType","CreatorType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID","CustomerID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerType","CustomerType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DiquID","DiquID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Flag","Flag",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsSystem","IsSystem",SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@MessageCatalog","MessageCatalog",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@MessageCode","MessageCode",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@MessageContent","MessageContent",SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@MessageTitle","MessageTitle",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@MessageType","MessageType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@RoleID","RoleID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@SendType","SendType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@TemplateID","TemplateID",SqlDbType.BigInt,8));
			//sp参数映射
			SqlDBMapping[2] = new DBMappingCollection();
			// The key set has one entry, MessageID, matching the single-key GetByKey, RemoveByKey
			// and UpdateByKey calls below.
			SqlDBMapping[2].Add(new SqlDBMapping("@MessageID","MessageID",SqlDbType.BigInt,8));
			//Oracle参数映射
			OracleDBMapping[0] = new DBMappingCollection();
			// This list mirrors SQL set 0 with OracleType values. Integer columns become Number,
			// and IsSystem is a one-character Char rather than a bit, so its stored form differs
			// from the SQL and DbType lists.
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType","CreatorType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID","CustomerID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerType","CustomerType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("DiquID","DiquID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Flag","Flag",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("IsSystem","IsSystem",OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("MessageCatalog","MessageCatalog",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("MessageCode","MessageCode",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("MessageContent","MessageContent",OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("MessageID","MessageID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("MessageTitle","MessageTitle",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("MessageType","MessageType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("RoleID","RoleID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("SendType","SendType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("TemplateID","TemplateID",OracleType.Number,8));
			//Oracle参数映射
			OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names take a V_ prefix instead of @, and like SQL set 1 this list
			// omits MessageID.
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType","CreatorType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID","CustomerID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerType","CustomerType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DiquID","DiquID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Flag","Flag",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsSystem","IsSystem",OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MessageCatalog","MessageCatalog",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MessageCode","MessageCode",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MessageContent","MessageContent",OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MessageTitle","MessageTitle",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MessageType","MessageType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RoleID","RoleID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SendType","SendType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TemplateID","TemplateID",OracleType.Number,8));
			//Oracle参数映射
			OracleDBMapping[2] = new DBMappingCollection();
			// Oracle key set, holding only V_MessageID.
			OracleDBMapping[2].Add(new OracleDBMapping("V_MessageID","MessageID",OracleType.Number,8));
			//Access参数映射
			DBMapping[0] = new DBMappingCollection();
			// The DbType sets use bare names in both set 0 and set 1, so apart from MessageID the
			// two lists carry the same 17 entries. Int64 replaces BigInt and Boolean replaces Bit.
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CreatorType","CreatorType",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CustomerID","CustomerID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CustomerType","CustomerType",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("DiquID","DiquID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Flag","Flag",DbType.String,1024));
			DBMapping[0].Add(new DBMapping("IsSystem","IsSystem",DbType.Boolean,1));
			DBMapping[0].Add(new DBMapping("MessageCatalog","MessageCatalog",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("MessageCode","MessageCode",DbType.String,128));
			DBMapping[0].Add(new DBMapping("MessageContent","MessageContent",DbType.String,4000));
			DBMapping[0].Add(new DBMapping("MessageID","MessageID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("MessageTitle","MessageTitle",DbType.String,256));
			DBMapping[0].Add(new DBMapping("MessageType","MessageType",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[0].Add(new DBMapping("RoleID","RoleID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("SendType","SendType",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("TemplateID","TemplateID",DbType.Int64,8));
			//Access参数映射
			DBMapping[1] = new DBMappingCollection();
			// This is identical to DbType set 0 except that MessageID is dropped.
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CreatorType","CreatorType",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CustomerID","CustomerID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CustomerType","CustomerType",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("DiquID","DiquID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Flag","Flag",DbType.String,1024));
			DBMapping[1].Add(new DBMapping("IsSystem","IsSystem",DbType.Boolean,1));
			DBMapping[1].Add(new DBMapping("MessageCatalog","MessageCatalog",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("MessageCode","MessageCode",DbType.String,128));
			DBMapping[1].Add(new DBMapping("MessageContent","MessageContent",DbType.String,4000));
			DBMapping[1].Add(new DBMapping("MessageTitle","MessageTitle",DbType.String,256));
			DBMapping[1].Add(new DBMapping("MessageType","MessageType",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[1].Add(new DBMapping("RoleID","RoleID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("SendType","SendType",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("TemplateID","TemplateID",DbType.Int64,8));
			//Access参数映射
			DBMapping[2] = new DBMappingCollection();
			// DbType key set, holding only MessageID.
			DBMapping[2].Add(new DBMapping("MessageID","MessageID",DbType.Int64,8));
		}

		#endregion

		#region 方法

		/// <summary>
		/// 根据实体主键获取实体
		/// </summary>
		/// <param name="entityID">实体主键</param>
		/// <returns>消息任务实体</returns>
        public virtual E_MessageInfoEntity GetE_MessageInfoEntityByID(string entityID)
		{
			// Only EntityID is set before the lookup. The same object that went to
			// GetE_MessageInfoEntity is returned, so any values the lookup loads come back through
			// it; no new instance is made.
			E_MessageInfoEntity res = new E_MessageInfoEntity();
			res.EntityID = entityID;
			GetE_MessageInfoEntity(res);
			return res;
		}

		/// <summary>
		/// 获取单个实体基类,不推荐直接调用
		/// </summary>
		/// <param name="item">消息任务</param>
		public virtual void GetE_MessageInfoEntity(E_MessageInfoEntity item)
		{
		    // The check is true when the connection's runtime type is OracleConnection, which
		    // selects the package-qualified PKG_E_MESSAGEINFO procedure. Any other connection type
		    // uses the bare procedure name. dac and dac.conn must be non-null here and in every
		    // method below.
		    if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.GetByKey("PKG_E_MESSAGEINFO.GETS_E_MESSAGEINFO", item);
            }
            else
            {
                base.GetByKey("GetE_MessageInfoEntity", item);
            }
		}

		/// <summary>
		/// 根据实体主键删除实体
		/// </summary>
		/// <param name="entityID">消息任务主键</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// As with the ID-based read, only EntityID is set, so the key must be in the form the
			// delete procedure expects.
			E_MessageInfoEntity item = new E_MessageInfoEntity();
			item.EntityID = entityID;
			RemoveE_MessageInfoEntity(item);
		}

		/// <summary>
		/// 删除实体,不推荐直接调用
		/// </summary>
		/// <param name="item">消息任务</param>
		public virtual void RemoveE_MessageInfoEntity(E_MessageInfoEntity item)
		{
		    // The same connection test as the read chooses between the Oracle package's delete
		    // procedure and the plain one.
		    if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.RemoveByKey("PKG_E_MESSAGEINFO.DEL_E_MESSAGEINFO", item);
            }
            else
            {
                base.RemoveByKey("DeleteE_MessageInfoEntity", item);
            }
		}

		/// <summary>
		/// 创建实体,不推荐直接调用
		/// </summary>
		/// <param name="item">消息任务</param>
		public virtual void InsertE_MessageInfoEntity(E_MessageInfoEntity item)
		{
		    // The subclass overrides this method without calling it, so this branch runs only for
		    // callers that use the base type directly.
		    if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.InsertEntity("PKG_E_MESSAGEINFO.INS_E_MESSAGEINFO", item);
            }
            else
            {
                base.InsertEntity("InsertE_MessageInfoEntity", item);
            }
		}

		/// <summary>
		/// 更新实体
		/// </summary>
		/// <param name="item">消息任务</param>
		public virtual void UpdateE_MessageInfoEntity(E_MessageInfoEntity item)
		{
		    // The subclass calls this only when Remark is null or empty. Otherwise it bypasses
		    // this method and both procedures here.
		    if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.UpdateByKey("PKG_E_MESSAGEINFO.UPD_E_MESSAGEINFO", item);
            }
            else
            {
                base.UpdateByKey("UpdateE_MessageInfoEntity", item);
            }
		}

		/// <summary>
		/// 获取消息任务实体类的集合,不推荐直接调用
		/// </summary>
		/// <param name="args">并列查询条件</param>
		/// <returns>消息任务实体类的集合</returns>
        public virtual List<E_MessageInfoEntity> GetE_MessageInfoCollection(Dictionary<string, object> args)
		{
			// item carries no values and goes to GetAllBySP together with args, unchanged. The
			// cast throws InvalidCastException if GetAllBySP returns anything other than a List of
			// this entity type.
			E_MessageInfoEntity item = new E_MessageInfoEntity();

            // The subclass reaches this branch only when args has no "PageIndex", so RecordCount
            // and PageCount, if present, are passed along as ordinary arguments.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return (List<E_MessageInfoEntity>)base.GetAllBySP("PKG_E_MESSAGEINFO.GETM_E_MESSAGEINFO", item, args);
            }
            else
            {
                return (List<E_MessageInfoEntity>)base.GetAllBySP("GetE_MessageInfoCollection", item, args);
            }
		}

		#endregion
	}
}
