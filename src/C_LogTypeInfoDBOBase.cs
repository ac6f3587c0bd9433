/*
 * Maps the seven log type fields to SQL Server, Oracle and generic ADO.NET parameter descriptions,
 * and routes get, remove, insert, update and list calls to stored procedures through the inherited
 * DBO helpers. The constructor fills three mapping sets per provider. Every data method then
 * checks the runtime type of dac.conn and passes either a PKG_C_LOGTYPEINFO package procedure name
 * or a plain procedure name, together with the entity, to the matching base method. All methods
 * share the dac field, so it must be assigned before any of them runs, as the subclass constructor
 * that takes a DataAccess does.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Data.OracleClient;

using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class C_LogTypeInfoDBOBase : DBO
	{
		public C_LogTypeInfoDBOBase()
		{
			// Slot 0 of each provider's mapping array lists all seven fields, LogTypeID included,
			// under unprefixed names; the second argument of every entry is the entity field name,
			// which is identical across all three providers.
			SqlDBMapping[0] = new DBMappingCollection();
            #region Sql-NoneKeyMapping
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", System.Data.SqlDbType.NVarChar,128));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime,21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", System.Data.SqlDbType.NVarChar,1024));
            SqlDBMapping[0].Add(new SqlDBMapping("LogTypeID", "LogTypeID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("LogTypeName", "LogTypeName", System.Data.SqlDbType.NVarChar,256));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar,4000));
            #endregion
            // Slot 1 holds the same fields as slot 0 minus LogTypeID, with SQL Server parameter
            // names prefixed by @, so the non-key values and the key are kept in separate sets.
            SqlDBMapping[1] = new DBMappingCollection();
            #region Sql-NoneKeyParameters
            SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", System.Data.SqlDbType.NVarChar,128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime,21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", System.Data.SqlDbType.NVarChar,1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@LogTypeName", "LogTypeName", System.Data.SqlDbType.NVarChar,256));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar,4000));
             #endregion
            // Slot 2 holds only the key LogTypeID, so slots 1 and 2 together list exactly the
            // fields of slot 0; a new column has to keep that split in every provider.
            SqlDBMapping[2] = new DBMappingCollection();
            #region Sql-KeyParameters
            SqlDBMapping[2].Add(new SqlDBMapping("@LogTypeID", "LogTypeID", System.Data.SqlDbType.BigInt, 8));
           #endregion
            // The Oracle sets mirror the SQL Server ones entry for entry, using V_ as the
            // parameter prefix and OracleType.Number where SQL Server uses BigInt.
            OracleDBMapping[0] = new DBMappingCollection();
            #region Oracle-NoneKeyMapping
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", System.Data.OracleClient.OracleType.NVarChar,128));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime,21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar,1024));
            OracleDBMapping[0].Add(new OracleDBMapping("LogTypeID", "LogTypeID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("LogTypeName", "LogTypeName", System.Data.OracleClient.OracleType.NVarChar,256));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar,4000));
            #endregion
            OracleDBMapping[1] = new DBMappingCollection();
            #region Oracle-NoneKeyParameters
            OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", System.Data.OracleClient.OracleType.NVarChar,128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime,21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar,1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_LogTypeName", "LogTypeName", System.Data.OracleClient.OracleType.NVarChar,256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar,4000));
             #endregion
            OracleDBMapping[2] = new DBMappingCollection();
            #region Oracle-KeyParameters
            OracleDBMapping[2].Add(new OracleDBMapping("V_LogTypeID", "LogTypeID", System.Data.OracleClient.OracleType.Number, 8));
            #endregion
            // The provider-neutral sets repeat the same fields with DbType values, String for
            // NVarChar and Int64 for BigInt, and use no parameter prefix in any slot, so slot 0
            // and slot 1 differ only by the missing LogTypeID.
            DBMapping[0] = new DBMappingCollection();
            #region None-KeyMapping
            DBMapping[0].Add(new DBMapping("Code", "Code", DbType.String,128));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime,21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String,1024));
            DBMapping[0].Add(new DBMapping("LogTypeID", "LogTypeID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("LogTypeName", "LogTypeName", DbType.String,256));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String,4000));
            #endregion
            DBMapping[1] = new DBMappingCollection();
            #region None-KeyParameters
            DBMapping[1].Add(new DBMapping("Code", "Code", DbType.String,128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime,21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String,1024));
            DBMapping[1].Add(new DBMapping("LogTypeName", "LogTypeName", DbType.String,256));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String,4000));
            #endregion
            DBMapping[2] = new DBMappingCollection();
            #region KeyParameters
            DBMapping[2].Add(new DBMapping("LogTypeID", "LogTypeID", DbType.Int64, 8));
            #endregion
		}

		/// <summary>
		/// Builds an entity carrying only EntityID and hands it to GetC_LogTypeInfoEntity; the same
		/// instance is returned, so whatever GetByKey writes into it is what the caller receives.
		/// </summary>
		public virtual C_LogTypeInfoEntity GetC_LogTypeInfoEntityByID(string entityID)
		{
			C_LogTypeInfoEntity item = new C_LogTypeInfoEntity();
			item.EntityID = entityID;
			GetC_LogTypeInfoEntity(item);
			return item;		
		}

		public virtual void GetC_LogTypeInfoEntity(C_LogTypeInfoEntity item)
		{
			// IsAssignableFrom is true when the connection object is an OracleConnection, which
			// selects the package procedure; any other connection type gets the plain procedure
			// name.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
				base.GetByKey("PKG_C_LOGTYPEINFO.GETS_C_LOGTYPEINFO", item);			
			else
				base.GetByKey("GetC_LogTypeInfoEntity", item);
		}

		/// <summary>
		/// As in GetC_LogTypeInfoEntityByID, only EntityID is set on the new entity before it is
		/// passed on for removal.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			C_LogTypeInfoEntity item = new C_LogTypeInfoEntity();
			item.EntityID = entityID;
			RemoveC_LogTypeInfoEntity(item);		
		}

		public virtual void RemoveC_LogTypeInfoEntity(C_LogTypeInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
				base.RemoveByKey("PKG_C_LOGTYPEINFO.DEL_C_LOGTYPEINFO", item);
			else
				base.RemoveByKey("DeleteC_LogTypeInfoEntity", item);
		}

		/// <summary>
		/// 插入C_LogTypeInfoEntity对象到DataBase中
		/// </summary>
		public virtual void InsertC_LogTypeInfoEntity(C_LogTypeInfoEntity item)
		{
			// Same provider test as the get and remove paths; only the procedure name differs
			// between the branches, and the entity is passed unchanged.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
                base.InsertEntity("PKG_C_LOGTYPEINFO.INS_C_LOGTYPEINFO", item);
			else
			    base.InsertEntity("InsertC_LogTypeInfoEntity", item);
		}

		/// <summary>
		/// 更新已经存在于DataBase中的C_LogTypeInfoEntity对象
		/// </summary>
		public virtual void UpdateC_LogTypeInfoEntity(C_LogTypeInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
                base.UpdateByKey("PKG_C_LOGTYPEINFO.UPD_C_LOGTYPEINFO", item);
			else
			    base.UpdateByKey("UpdateC_LogTypeInfoEntity", item);
		}

        public virtual List<C_LogTypeInfoEntity> GetC_LogTypeInfoCollection(Dictionary<string, object> args)
        {
            // The empty entity passed to GetAllBySP carries no caller values, so only the args
            // dictionary supplies filters. The result is cast to List<C_LogTypeInfoEntity>, so any
            // other returned type raises InvalidCastException.
            C_LogTypeInfoEntity item = new C_LogTypeInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return (List<C_LogTypeInfoEntity>)base.GetAllBySP("PKG_C_LOGTYPEINFO.GETM_C_LOGTYPEINFO", item, args);
            }
            else
            {
                return (List<C_LogTypeInfoEntity>)base.GetAllBySP("GetC_LogTypeInfoCollection", item, args);
            }
        }
	}
}
