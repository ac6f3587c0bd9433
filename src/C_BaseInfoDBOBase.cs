/*
 * Describes how the C_BaseInfo record's twelve fields map to stored-procedure parameters for SQL
 * Server, Oracle and a provider-neutral form, then runs get, remove, insert, update and list calls
 * through the inherited DBO helpers. The constructor fills the mapping tables once per instance,
 * so every later call on that instance reuses them. Each data method checks the runtime type of
 * dac.conn and passes either an Oracle package procedure name or a plain procedure name, so one
 * method serves both databases. The single-record methods take an entity and return nothing, so
 * any result must come back through that object; only the list method returns a value.
 */
using System;
using System.Data;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections.Generic;

namespace BelriFen.Obrenix.BusinessImplement
{

    /// <summary>
    /// Derives from DBO, whose SqlDBMapping, OracleDBMapping and DBMapping arrays, dac field and
    /// key-based helpers are used here; the arrays are indexed by casting DBAccessMode values to
    /// int.
    /// </summary>
    public class C_BaseInfoDBOBase : DBO
    {
		/// <summary>
		/// Each of the three mapping arrays gets three collections: DBMapping pairs every column
		/// with a property of the same name, Parameter lists the procedure arguments, and Key holds
		/// only InfoID. Each slot is assigned a new collection before it is filled, so the Add
		/// calls never append to an earlier collection in that slot.
		/// </summary>
		public C_BaseInfoDBOBase()
		{
			//set DBMapping
            //SqlDBMapping
            SqlDBMapping[(int)DBAccessMode.DBMapping] = new DBMappingCollection();
		                    // SQL Server column set: all twelve columns including InfoID, each
		                    // with its SqlDbType and a size, for example BigInt with 8 for the ids
		                    // and NVarChar with 1024 for Content.
		                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("BoolVal", "BoolVal", System.Data.SqlDbType.Bit, 1));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("CatalogID", "CatalogID", System.Data.SqlDbType.BigInt, 8));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("Content", "Content", System.Data.SqlDbType.NVarChar, 1024));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("InfoCode", "InfoCode", System.Data.SqlDbType.NVarChar, 128));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("InfoID", "InfoID", System.Data.SqlDbType.BigInt, 8));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("InfoName", "InfoName", System.Data.SqlDbType.NVarChar, 256));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("SelectVal", "SelectVal", System.Data.SqlDbType.BigInt, 8));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
                    SqlDBMapping[(int)DBAccessMode.DBMapping].Add(new SqlDBMapping("UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
                    // SQL Server parameter names carry the '@' prefix; InfoID is left out here, so
                    // this set has eleven entries against twelve columns, and the key appears only
                    // in the Key collection below.
                    SqlDBMapping[(int)DBAccessMode.Parameter] = new DBMappingCollection();
		                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@BoolVal", "BoolVal", System.Data.SqlDbType.Bit, 1));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@CatalogID", "CatalogID", System.Data.SqlDbType.BigInt, 8));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@Content", "Content", System.Data.SqlDbType.NVarChar, 1024));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@InfoCode", "InfoCode", System.Data.SqlDbType.NVarChar, 128));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@InfoName", "InfoName", System.Data.SqlDbType.NVarChar, 256));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@SelectVal", "SelectVal", System.Data.SqlDbType.BigInt, 8));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
                    SqlDBMapping[(int)DBAccessMode.Parameter].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
                    // Key set holding the single identifying parameter, @InfoID, typed BigInt to
                    // match the InfoID column above.
                    SqlDBMapping[(int)DBAccessMode.Key] = new DBMappingCollection();
                    SqlDBMapping[(int)DBAccessMode.Key].Add(new SqlDBMapping("@InfoID", "InfoID", System.Data.SqlDbType.BigInt, 8));
            //OracleDBMapping
            OracleDBMapping[(int)DBAccessMode.DBMapping] = new DBMappingCollection();
		                    // The Oracle column set mirrors the SQL Server one, but BoolVal is
		                    // Char of size 1 instead of Bit, and the integer columns use Number.
		                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("BoolVal", "BoolVal", System.Data.OracleClient.OracleType.Char, 1));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("CatalogID", "CatalogID", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("Content", "Content", System.Data.OracleClient.OracleType.NVarChar, 1024));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("InfoCode", "InfoCode", System.Data.OracleClient.OracleType.NVarChar, 128));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("InfoID", "InfoID", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("InfoName", "InfoName", System.Data.OracleClient.OracleType.NVarChar, 256));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("SelectVal", "SelectVal", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
                    OracleDBMapping[(int)DBAccessMode.DBMapping].Add(new OracleDBMapping("UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.Parameter] = new DBMappingCollection();
		                    // Oracle parameter names use the 'V_' prefix instead of '@'; as with
		                    // SQL Server, InfoID is absent from this set.
		                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_BoolVal", "BoolVal", System.Data.OracleClient.OracleType.Char, 1));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_CatalogID", "CatalogID", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_Content", "Content", System.Data.OracleClient.OracleType.NVarChar, 1024));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_InfoCode", "InfoCode", System.Data.OracleClient.OracleType.NVarChar, 128));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_InfoName", "InfoName", System.Data.OracleClient.OracleType.NVarChar, 256));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_SelectVal", "SelectVal", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
                    OracleDBMapping[(int)DBAccessMode.Parameter].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
                    OracleDBMapping[(int)DBAccessMode.Key] = new DBMappingCollection();
                    // Oracle key set, again only InfoID, named V_InfoID so it follows the same
                    // prefix as the other Oracle parameters.
                    OracleDBMapping[(int)DBAccessMode.Key].Add(new OracleDBMapping("V_InfoID", "InfoID", System.Data.OracleClient.OracleType.Number, 8));     
            //DBMapping
            DBMapping[(int)DBAccessMode.DBMapping] = new DBMappingCollection();
		                    // Provider-neutral column set using System.Data.DbType: Boolean for
		                    // BoolVal, Int64 for the ids and SelectVal, String for text and
		                    // DateTime for the two timestamps.
		                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("BoolVal", "BoolVal", System.Data.DbType.Boolean, 1));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("CatalogID", "CatalogID", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("Content", "Content", System.Data.DbType.String, 1024));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("InfoCode", "InfoCode", System.Data.DbType.String, 128));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("InfoID", "InfoID", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("InfoName", "InfoName", System.Data.DbType.String, 256));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("SelectVal", "SelectVal", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
                    DBMapping[(int)DBAccessMode.DBMapping].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.Parameter] = new DBMappingCollection();
		                    // Provider-neutral parameter names have no prefix at all, so they
		                    // equal the property names; InfoID is again omitted.
		                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("BoolVal", "BoolVal", System.Data.DbType.Boolean, 1));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("CatalogID", "CatalogID", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("Content", "Content", System.Data.DbType.String, 1024));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("InfoCode", "InfoCode", System.Data.DbType.String, 128));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("InfoName", "InfoName", System.Data.DbType.String, 256));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("SelectVal", "SelectVal", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
                    DBMapping[(int)DBAccessMode.Parameter].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
                    DBMapping[(int)DBAccessMode.Key] = new DBMappingCollection();
                    // Provider-neutral key set, InfoID as Int64 with no prefix.
                    DBMapping[(int)DBAccessMode.Key].Add(new DBMapping("InfoID", "InfoID", System.Data.DbType.Int64, 8));

		}

		/// <summary>
		/// Builds an empty entity carrying only EntityID, hands it to GetC_BaseInfoEntity, and
		/// returns that same object, so the caller receives whatever the lookup wrote into it
		/// rather than a separate copy.
		/// </summary>
		public virtual C_BaseInfoEntity GetC_BaseInfoEntityByID(string entityID)
		{
			C_BaseInfoEntity CEntity = new C_BaseInfoEntity();
			CEntity.EntityID = entityID;
			GetC_BaseInfoEntity(CEntity);
			return CEntity;
		}

		/// <summary>
		/// Chooses the procedure by database: on an Oracle connection it calls GETS_C_BASEINFO in
		/// package PKG_C_BASEINFO, otherwise GetC_BaseInfoEntity; either name goes to GetByKey
		/// together with the caller's entity.
		/// </summary>
		public virtual void GetC_BaseInfoEntity(C_BaseInfoEntity item)
		{
			// IsAssignableFrom is called on the connection's runtime type, so the test is true
			// when that object is an OracleConnection; a SqlConnection or any other provider takes
			// the else branch. dac and dac.conn must be set before this runs, otherwise the call
			// throws NullReferenceException.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				GetByKey("PKG_C_BASEINFO.GETS_C_BASEINFO", item);
			}
			else
			{
				GetByKey("GetC_BaseInfoEntity", item);
			}
		}

		/// <summary>
		/// Same pattern as GetC_BaseInfoEntityByID: an entity with only EntityID set is created and
		/// passed on, and the temporary entity is discarded afterwards.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			C_BaseInfoEntity CEntity = new C_BaseInfoEntity();
			CEntity.EntityID = entityID;
			RemoveC_BaseInfoEntity(CEntity);
		}

		/// <summary>
		/// Oracle uses PKG_C_BASEINFO.DEL_C_BASEINFO, other connections DeleteC_BaseInfoEntity;
		/// both go through RemoveByKey, whose key set here is InfoID alone.
		/// </summary>
		public virtual void RemoveC_BaseInfoEntity(C_BaseInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				RemoveByKey("PKG_C_BASEINFO.DEL_C_BASEINFO", item);
			}
			else
			{
				RemoveByKey("DeleteC_BaseInfoEntity", item);
			}
		}

        /// <summary>
        /// Insert goes through InsertEntity rather than a key-based helper; the Oracle procedure is
        /// INS_C_BASEINFO in package PKG_C_BASEINFO, other connections use InsertC_BaseInfoEntity.
        /// </summary>
        public virtual void InsertC_BaseInfoEntity(C_BaseInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				InsertEntity("PKG_C_BASEINFO.INS_C_BASEINFO", item);
			}
			else
			{
				InsertEntity("InsertC_BaseInfoEntity", item);
			}	
		}

		/// <summary>
		/// Update uses UpdateByKey with PKG_C_BASEINFO.UPD_C_BASEINFO on Oracle or
		/// UpdateC_BaseInfoEntity elsewhere; the InfoID key set and the eleven-entry parameter set
		/// above are the two mappings configured for this record.
		/// </summary>
		public virtual void UpdateC_BaseInfoEntity(C_BaseInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				UpdateByKey("PKG_C_BASEINFO.UPD_C_BASEINFO", item);
			}
			else
			{
				UpdateByKey("UpdateC_BaseInfoEntity", item);
			}
		}

        /// <summary>
        /// Filtered list query; args is a name-to-value dictionary passed unchanged to GetAllBySP,
        /// and the Oracle branch uses GETM_C_BASEINFO where the single-record get uses
        /// GETS_C_BASEINFO.
        /// </summary>
        public virtual List<C_BaseInfoEntity> GetC_BaseInfoCollection(Dictionary<string, object> args)
        {
			// A fresh entity with no fields set is passed alongside args; nothing in this method
			// reads it back.
			C_BaseInfoEntity item = new C_BaseInfoEntity();            
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// GetAllBySP's result is cast to List<C_BaseInfoEntity>; a null result passes
				// through as null, and an object of any other type makes the cast throw
				// InvalidCastException.
				return (List<C_BaseInfoEntity>) GetAllBySP("PKG_C_BASEINFO.GETM_C_BASEINFO", item, args);
			}
			else
			{
				return (List<C_BaseInfoEntity>) GetAllBySP("GetC_BaseInfoCollection", item, args);
			}
        }

	}
}
