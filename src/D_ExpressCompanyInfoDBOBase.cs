/*
 * Maps the thirteen fields of an express company record to database parameters and runs the stored
 * procedures for reading, deleting, inserting, updating and listing those records. The constructor
 * fills three mapping tables, one each for SQL Server types, Oracle types and generic DbType, and
 * each table has three indexed lists. Each data method first checks whether the shared dac holds
 * an Oracle connection. It then passes either an Oracle package procedure name or a plain
 * procedure name, together with the entity, to an inherited DBO helper.
 * D_ExpressCompanyInfoServiceBase creates a new instance for each call and hands it the DataAccess
 * it holds.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Derives from DBO, which supplies the SqlDBMapping, OracleDBMapping and DBMapping arrays, the
    /// dac field, and the GetByKey, RemoveByKey, InsertEntity, UpdateByKey and GetAllBySP helpers
    /// used below.
    /// </summary>
    public class D_ExpressCompanyInfoDBOBase:DBO
    {
        /// <summary>
        /// In every table, index 0 lists all thirteen fields, index 1 lists twelve with ExpressID
        /// left out, and index 2 lists ExpressID alone; all three tables keep the same field order
        /// and must change together when a field is added or renamed.
        /// </summary>
        public D_ExpressCompanyInfoDBOBase()
        {
        // The first and second arguments are identical in this list, pairing each field with its
        // own column name.
        SqlDBMapping[0]=new DBMappingCollection();
        SqlDBMapping[0].Add(new SqlDBMapping("Brief", "Brief", System.Data.SqlDbType.NVarChar,1024));
        SqlDBMapping[0].Add(new SqlDBMapping("CompanyName", "CompanyName", System.Data.SqlDbType.NVarChar,256));
        SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime,21));
        SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt,8));
        SqlDBMapping[0].Add(new SqlDBMapping("ExpressCode", "ExpressCode", System.Data.SqlDbType.NVarChar,128));
        SqlDBMapping[0].Add(new SqlDBMapping("ExpressID", "ExpressID", System.Data.SqlDbType.BigInt,8));
        SqlDBMapping[0].Add(new SqlDBMapping("ExpressName", "ExpressName", System.Data.SqlDbType.NVarChar,256));
        SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", System.Data.SqlDbType.Bit,1));
        SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", System.Data.SqlDbType.Bit,1));
        SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar,4000));
        SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime,21));
        SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt,8));
        SqlDBMapping[0].Add(new SqlDBMapping("Url", "Url", System.Data.SqlDbType.NVarChar,1024));
        // Parameter names carry the '@' prefix SQL Server uses, and ExpressID is absent from this
        // list, so it is not sent with these twelve.
        SqlDBMapping[1]=new DBMappingCollection();
        SqlDBMapping[1].Add(new SqlDBMapping("@Brief", "Brief", System.Data.SqlDbType.NVarChar,1024));
        SqlDBMapping[1].Add(new SqlDBMapping("@CompanyName", "CompanyName", System.Data.SqlDbType.NVarChar,256));
        SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime,21));
        SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt,8));
        SqlDBMapping[1].Add(new SqlDBMapping("@ExpressCode", "ExpressCode", System.Data.SqlDbType.NVarChar,128));
        SqlDBMapping[1].Add(new SqlDBMapping("@ExpressName", "ExpressName", System.Data.SqlDbType.NVarChar,256));
        SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", System.Data.SqlDbType.Bit,1));
        SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", System.Data.SqlDbType.Bit,1));
        SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar,4000));
        SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime,21));
        SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt,8));
        SqlDBMapping[1].Add(new SqlDBMapping("@Url", "Url", System.Data.SqlDbType.NVarChar,1024));
        // The key alone, under its '@' name, kept as a separate collection from the field lists.
        SqlDBMapping[2]=new DBMappingCollection();
        SqlDBMapping[2].Add(new SqlDBMapping("@ExpressID", "ExpressID", System.Data.SqlDbType.BigInt,8));
        // Mirrors the SQL Server table: BigInt becomes Number, Bit becomes Char, and NVarChar and
        // DateTime keep their names.
        OracleDBMapping[0]=new DBMappingCollection();
        OracleDBMapping[0].Add(new OracleDBMapping("Brief", "Brief", System.Data.OracleClient.OracleType.NVarChar,1024));
        OracleDBMapping[0].Add(new OracleDBMapping("CompanyName", "CompanyName", System.Data.OracleClient.OracleType.NVarChar,256));
        OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime,21));
        OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number,8));
        OracleDBMapping[0].Add(new OracleDBMapping("ExpressCode", "ExpressCode", System.Data.OracleClient.OracleType.NVarChar,128));
        OracleDBMapping[0].Add(new OracleDBMapping("ExpressID", "ExpressID", System.Data.OracleClient.OracleType.Number,8));
        OracleDBMapping[0].Add(new OracleDBMapping("ExpressName", "ExpressName", System.Data.OracleClient.OracleType.NVarChar,256));
        OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", System.Data.OracleClient.OracleType.Char,1));
        OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", System.Data.OracleClient.OracleType.Char,1));
        OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar,4000));
        OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime,21));
        OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number,8));
        OracleDBMapping[0].Add(new OracleDBMapping("Url", "Url", System.Data.OracleClient.OracleType.NVarChar,1024));
        // Oracle parameter names use the 'V_' prefix in place of '@', and ExpressID is again left
        // out.
        OracleDBMapping[1]=new DBMappingCollection();
        OracleDBMapping[1].Add(new OracleDBMapping("V_Brief", "Brief", System.Data.OracleClient.OracleType.NVarChar,1024));
        OracleDBMapping[1].Add(new OracleDBMapping("V_CompanyName", "CompanyName", System.Data.OracleClient.OracleType.NVarChar,256));
        OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime,21));
        OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number,8));
        OracleDBMapping[1].Add(new OracleDBMapping("V_ExpressCode", "ExpressCode", System.Data.OracleClient.OracleType.NVarChar,128));
        OracleDBMapping[1].Add(new OracleDBMapping("V_ExpressName", "ExpressName", System.Data.OracleClient.OracleType.NVarChar,256));
        OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", System.Data.OracleClient.OracleType.Char,1));
        OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", System.Data.OracleClient.OracleType.Char,1));
        OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar,4000));
        OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime,21));
        OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number,8));
        OracleDBMapping[1].Add(new OracleDBMapping("V_Url", "Url", System.Data.OracleClient.OracleType.NVarChar,1024));
        // Key-only list for Oracle, named V_ExpressID.
        OracleDBMapping[2]=new DBMappingCollection();
        OracleDBMapping[2].Add(new OracleDBMapping("V_ExpressID", "ExpressID", System.Data.OracleClient.OracleType.Number,8));
        // Provider-neutral mapping: String for text, Int64 for the ID fields, Boolean for the two
        // flags, and DateTime for the two times.
        DBMapping[0] = new DBMappingCollection();
        DBMapping[0].Add(new DBMapping("Brief", "Brief", System.Data.DbType.String,1024));
        DBMapping[0].Add(new DBMapping("CompanyName", "CompanyName", System.Data.DbType.String,256));
        DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime,21));
        DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64,8));
        DBMapping[0].Add(new DBMapping("ExpressCode", "ExpressCode", System.Data.DbType.String,128));
        DBMapping[0].Add(new DBMapping("ExpressID", "ExpressID", System.Data.DbType.Int64,8));
        DBMapping[0].Add(new DBMapping("ExpressName", "ExpressName", System.Data.DbType.String,256));
        DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean,1));
        DBMapping[0].Add(new DBMapping("IsShow", "IsShow", System.Data.DbType.Boolean,1));
        DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String,4000));
        DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime,21));
        DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64,8));
        DBMapping[0].Add(new DBMapping("Url", "Url", System.Data.DbType.String,1024));
        // Unlike the SQL Server and Oracle lists, index 1 here uses bare field names with no
        // prefix, still without ExpressID.
        DBMapping[1] = new DBMappingCollection();
        DBMapping[1].Add(new DBMapping("Brief", "Brief", System.Data.DbType.String,1024));
        DBMapping[1].Add(new DBMapping("CompanyName", "CompanyName", System.Data.DbType.String,256));
        DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime,21));
        DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64,8));
        DBMapping[1].Add(new DBMapping("ExpressCode", "ExpressCode", System.Data.DbType.String,128));
        DBMapping[1].Add(new DBMapping("ExpressName", "ExpressName", System.Data.DbType.String,256));
        DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean,1));
        DBMapping[1].Add(new DBMapping("IsShow", "IsShow", System.Data.DbType.Boolean,1));
        DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String,4000));
        DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime,21));
        DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64,8));
        DBMapping[1].Add(new DBMapping("Url", "Url", System.Data.DbType.String,1024));
        // Key-only list, also without a prefix.
        DBMapping[2] = new DBMappingCollection();
        DBMapping[2].Add(new DBMapping("ExpressID", "ExpressID", System.Data.DbType.Int64,8));
        }
        /// <summary>
        /// Builds an empty entity that holds only the EntityID and returns that same instance after
        /// the lookup, so the result is whatever GetByKey writes into it.
        /// </summary>
        public virtual D_ExpressCompanyInfoEntity GetD_ExpressCompanyInfoEntityByID(string entityID)
        {
            D_ExpressCompanyInfoEntity entity=new D_ExpressCompanyInfoEntity();
            entity.EntityID = entityID;
            GetD_ExpressCompanyInfoEntity(entity);
            return entity;
        }
        /// <summary>
        /// Fills item in place rather than returning a new entity; the procedure name is the only
        /// thing that differs between providers.
        /// </summary>
        public virtual void GetD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item)
        {
            // True when dac.conn's runtime type is OracleConnection or one of its base types, so
            // dac and its conn must already be set. Example: with an OracleConnection the package
            // procedure PKG_D_EXPRESSCOMPANYINFO.GETS_D_EXPRESSCOMPANYINFO runs, and with a
            // SqlConnection GetD_ExpressCompanyInfoEntity runs.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                GetByKey("PKG_D_EXPRESSCOMPANYINFO.GETS_D_EXPRESSCOMPANYINFO", item);
            }
            else
                GetByKey("GetD_ExpressCompanyInfoEntity", item);
        }
        /// <summary>
        /// Deletes by ID alone: only EntityID is set on the temporary entity passed down.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            D_ExpressCompanyInfoEntity entity=new D_ExpressCompanyInfoEntity();
            entity.EntityID = entityID;
            RemoveD_ExpressCompanyInfoEntity(entity);
        }
        /// <summary>
        /// Uses the same provider check as the read, handing the entity to RemoveByKey under the
        /// matching procedure name.
        /// </summary>
        public virtual void RemoveD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                RemoveByKey("PKG_D_EXPRESSCOMPANYINFO.DEL_D_EXPRESSCOMPANYINFO", item);
            }
            else
                RemoveByKey("DeleteD_ExpressCompanyInfoEntity", item);
        }
        /// <summary>
        /// Passes the whole entity to InsertEntity; the procedure name differs by provider, while
        /// the entity stays the same.
        /// </summary>
        public virtual void InsertD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                InsertEntity("PKG_D_EXPRESSCOMPANYINFO.INS_D_EXPRESSCOMPANYINFO", item);
            }
            else
                InsertEntity("InsertD_ExpressCompanyInfoEntity", item);
        }
        /// <summary>
        /// UpdateByKey receives the full entity, with the same provider choice of procedure name as
        /// the other methods.
        /// </summary>
        public virtual void UpdateD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                UpdateByKey("PKG_D_EXPRESSCOMPANYINFO.UPD_D_EXPRESSCOMPANYINFO", item);
            }
            else
                UpdateByKey("UpdateD_ExpressCompanyInfoEntity", item);
        }
        /// <summary>
        /// item is an empty entity passed only as a template next to args; args reaches GetAllBySP
        /// unchanged, and how its keys are used is decided there.
        /// </summary>
        public virtual List<D_ExpressCompanyInfoEntity> GetD_ExpressCompanyInfoCollection(Dictionary<string, object> args)
        {
            D_ExpressCompanyInfoEntity item=new D_ExpressCompanyInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The cast needs GetAllBySP to return a List of this entity type at runtime; any
                // other non-null type throws InvalidCastException.
                return (List<D_ExpressCompanyInfoEntity>)GetAllBySP("PKG_D_EXPRESSCOMPANYINFO.GETM_D_EXPRESSCOMPANYINFO", item, args);
            }
            else
                return (List<D_ExpressCompanyInfoEntity>)GetAllBySP("GetD_ExpressCompanyInfoCollection", item, args);
        }
    }
}
