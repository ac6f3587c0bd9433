/*
 * Maps one record type's fields to statement parameters and runs one stored procedure per
 * operation, on either Oracle or another database. The constructor fills three parallel mapping
 * tables, one per provider style. In each table, slot 0 is for insert, slot 1 for update and slot
 * 2 for get by key. Each public method builds or takes an entity, checks the live connection on
 * dac, and passes a provider-specific procedure name plus the entity to an inherited helper such
 * as GetByKey or InsertEntity. Oracle names are qualified by the PKG_E_CUSTOMERROLEMODULEINFO
 * package, while other connections use unqualified names, so dac must be assigned before any
 * method runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// The mapping arrays and the GetByKey, RemoveByKey, InsertEntity, UpdateByKey and GetAllBySP
    /// helpers are not declared here and come from DBO or above.
    /// </summary>
    public class E_CustomerRoleModuleInfoDBOBase : DBO
    {
         /// <summary>
         /// Each entry pairs the name the statement uses (first argument) with the entity field
         /// (second), a provider type and a size. Every insert table lists the same eleven fields,
         /// every update table ten, and every get table only MappingID.
         /// </summary>
         public E_CustomerRoleModuleInfoDBOBase()
        {
            //InsertSP  0
            SqlDBMapping[0] = new DBMappingCollection();
            // Insert names here carry no @ prefix, unlike the update table below. Whatever name
            // the helper sends must match the procedure's declared parameter exactly.
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EndTime", "EndTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
            // MappingID appears in the insert lists but in no update list, and the get lists hold
            // it alone, which marks it as the lookup key.
            SqlDBMapping[0].Add(new SqlDBMapping("MappingID", "MappingID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ModuleID", "ModuleID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("RoleID", "RoleID", System.Data.SqlDbType.BigInt, 8));
            // SortNo is the one 32-bit integer in all three tables, while the ID fields are
            // 64-bit. Changing a type in one table but not its counterparts would make the
            // providers disagree.
            SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", System.Data.SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("StartTime", "StartTime", System.Data.SqlDbType.DateTime, 21));
            //UpdateSP  1
            SqlDBMapping[1] = new DBMappingCollection();
            // The @ prefix follows SQL Server's parameter naming for the update procedure.
            SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@EndTime", "EndTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ModuleID", "ModuleID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@RoleID", "RoleID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", System.Data.SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@StartTime", "StartTime", System.Data.SqlDbType.DateTime, 21));
            //GetSP  2
            SqlDBMapping[2] = new DBMappingCollection();
            // The get procedure receives only this key, so every other field is left for the
            // procedure's result to supply.
            SqlDBMapping[2].Add(new SqlDBMapping("@MappingID", "MappingID", System.Data.SqlDbType.BigInt, 8));
            //InsertSP  0
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            // Oracle maps each 64-bit ID to OracleType.Number, keeping the same size 8 used in the
            // SQL Server table.
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EndTime", "EndTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("MappingID", "MappingID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ModuleID", "ModuleID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("RoleID", "RoleID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("StartTime", "StartTime", System.Data.OracleClient.OracleType.DateTime, 21));
            //UpdateSP  1
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle update parameters take a V_ prefix, while the Oracle insert list above uses
            // bare names.
            OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EndTime", "EndTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ModuleID", "ModuleID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RoleID", "RoleID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_StartTime", "StartTime", System.Data.OracleClient.OracleType.DateTime, 21));
            //GetSP  2
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_MappingID", "MappingID", System.Data.OracleClient.OracleType.Number, 8));
            //InsertSql  0
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EndTime", "EndTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("MappingID", "MappingID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ModuleID", "ModuleID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("RoleID", "RoleID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("SortNo", "SortNo", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("StartTime", "StartTime", System.Data.DbType.DateTime, 21));
            //UpdateSql  1
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EndTime", "EndTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ModuleID", "ModuleID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("RoleID", "RoleID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("SortNo", "SortNo", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("StartTime", "StartTime", System.Data.DbType.DateTime, 21));
            //GetSql  2
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("MappingID", "MappingID", System.Data.DbType.Int64, 8));
        }

        /// <summary>
        /// Builds a blank entity carrying only the ID, sends it through the get method, and returns
        /// that same instance. For example, ID "42" yields a new entity whose EntityID is "42",
        /// plus whatever GetByKey set on it.
        /// </summary>
        public virtual E_CustomerRoleModuleInfoEntity GetE_CustomerRoleModuleInfoEntityByID(string entityID)
        {
            E_CustomerRoleModuleInfoEntity item = new E_CustomerRoleModuleInfoEntity();
            item.EntityID = entityID;
            GetE_CustomerRoleModuleInfoEntity(item);
            return item;
        }

        public virtual void GetE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item)
        {
            // The test holds for an OracleConnection, which selects the packaged procedure name.
            // Any other connection type falls to the unqualified name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                GetByKey("PKG_E_CUSTOMERROLEMODULEINFO.GETS_E_CUSTOMERROLEMODULEINFO", item);
            else
                GetByKey("GetE_CustomerRoleModuleInfoEntity", item);
        }

        /// <summary>
        /// Same shape as the get by ID: only EntityID is set on the throwaway entity before it goes
        /// to RemoveByKey, and nothing is returned.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            E_CustomerRoleModuleInfoEntity item = new E_CustomerRoleModuleInfoEntity();
            item.EntityID = entityID;
            RemoveE_CustomerRoleModuleInfoEntity(item);
        }

        public virtual void RemoveE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                RemoveByKey("PKG_E_CUSTOMERROLEMODULEINFO.DEL_E_CUSTOMERROLEMODULEINFO", item);
            else
                RemoveByKey("DeleteE_CustomerRoleModuleInfoEntity", item);
        }

        /// <summary>
        /// The item is handed to InsertEntity as given. Any value the helper writes back is visible
        /// only on this same instance.
        /// </summary>
        public virtual void InsertE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                InsertEntity("PKG_E_CUSTOMERROLEMODULEINFO.INS_E_CUSTOMERROLEMODULEINFO", item);
            else
                InsertEntity("InsertE_CustomerRoleModuleInfoEntity", item);
        }

        /// <summary>
        /// Unlike insert, the update tables omit MappingID, so the key travels only on the item
        /// passed to UpdateByKey.
        /// </summary>
        public virtual void UpdateE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                UpdateByKey("PKG_E_CUSTOMERROLEMODULEINFO.UPD_E_CUSTOMERROLEMODULEINFO", item);
            else
                UpdateByKey("UpdateE_CustomerRoleModuleInfoEntity", item);
        }

        /// <summary>
        /// The blank item goes along with args to GetAllBySP. The result is cast to
        /// List&lt;E_CustomerRoleModuleInfoEntity&gt;, which throws InvalidCastException for any
        /// other type, while a null result passes the cast as null.
        /// </summary>
        public virtual List<E_CustomerRoleModuleInfoEntity> GetE_CustomerRoleModuleInfoCollection(Dictionary<string, object> args)
        {
            E_CustomerRoleModuleInfoEntity item = new E_CustomerRoleModuleInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                return (List<E_CustomerRoleModuleInfoEntity>)GetAllBySP("PKG_E_CUSTOMERROLEMODULEINFO.GETM_E_CUSTOMERROLEMODULEINFO", item, args);
            else
                return (List<E_CustomerRoleModuleInfoEntity>)GetAllBySP("GetE_CustomerRoleModuleInfoCollection", item, args);
        }

    }
}
