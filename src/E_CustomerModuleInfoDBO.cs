/*
 * Maps the customer module info entity to stored procedures on Oracle or on another SQL provider,
 * building on the shared DBO base. The constructor fills three parallel mapping tables, one each
 * for SQL Server types, Oracle types and provider-neutral DbType. Each table has slots 0, 1 and 2
 * for the select, insert and delete field lists. Every data method checks the runtime type of
 * dac.conn, picks either the Oracle package procedure or the plain procedure name, and hands the
 * entity to a DBO helper. The subclass only adds a constructor that stores a DataAccess, which
 * every data method needs before it reads dac.conn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Holds all of the mapping and procedure-selection logic, and every data method is virtual, so
    /// each one can be overridden on its own.
    /// </summary>
    public class E_CustomerModuleInfoDBOBase : DBO
    {
        /// <summary>
        /// Builds the mapping tables only and never reads dac. The three tables carry the same
        /// fields in the same order with matching sizes. A new column that takes part in both
        /// select and insert therefore has to be added in six places: three tables times two sets.
        /// </summary>
        public E_CustomerModuleInfoDBOBase()
        {
            ///SELECT
            SqlDBMapping[0] = new DBMappingCollection();
            // The select set lists all fifteen fields, including the ModuleID key, and uses
            // identical names on both sides of each entry.
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EndTime", "EndTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("ManagerID", "ManagerID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("MappingStatus", "MappingStatus", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ModuleCode", "ModuleCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("ModuleDesc", "ModuleDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("ModuleID", "ModuleID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ModuleName", "ModuleName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8));
            // Remark is the widest text field at 4000 characters. That width is repeated in all
            // six select and insert entries, so changing it means editing each of them.
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("StartTime", "StartTime", SqlDbType.DateTime, 21));
            ///INSERT
            SqlDBMapping[1] = new DBMappingCollection();
            // The insert set has fourteen entries because ModuleID is left out, so no ModuleID
            // parameter is mapped for insert. The first name carries the @ parameter prefix, while
            // the second stays the plain field name.
            SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@EndTime", "EndTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ManagerID", "ManagerID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@MappingStatus", "MappingStatus", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@ModuleCode", "ModuleCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@ModuleDesc", "ModuleDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ModuleName", "ModuleName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@StartTime", "StartTime", SqlDbType.DateTime, 21));
            ///DELETE
            SqlDBMapping[2] = new DBMappingCollection();
            // Delete maps ModuleID alone, so no other field of the entity is mapped for removal.
            SqlDBMapping[2].Add(new SqlDBMapping("@ModuleID", "ModuleID", SqlDbType.BigInt, 8));
            //////////////////////////////////////////////////ORACLE DBMAPPING
            ///SELECT
            OracleDBMapping[0] = new DBMappingCollection();
            // The Oracle select set mirrors the SQL Server one. BigInt columns become
            // OracleType.Number and the Int column SortNo becomes Int32, with the same sizes.
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EndTime", "EndTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("ManagerID", "ManagerID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("MappingStatus", "MappingStatus", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ModuleCode", "ModuleCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("ModuleDesc", "ModuleDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("ModuleID", "ModuleID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ModuleName", "ModuleName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("ParentID", "ParentID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("StartTime", "StartTime", OracleType.DateTime, 21));
            ///INSERT
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle parameter names use a V_ prefix instead of @. They cover the same fourteen
            // fields as the SQL Server insert set, again without ModuleID.
            OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EndTime", "EndTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ManagerID", "ManagerID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_MappingStatus", "MappingStatus", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ModuleCode", "ModuleCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ModuleDesc", "ModuleDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ModuleName", "ModuleName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_StartTime", "StartTime", OracleType.DateTime, 21));
            ///DELETE
            OracleDBMapping[2] = new DBMappingCollection();
            // Oracle delete key: V_ModuleID, typed as Number.
            OracleDBMapping[2].Add(new OracleDBMapping("V_ModuleID", "ModuleID", OracleType.Number, 8));
            //////////////////////////////////////////////////DBMAPPING
            ///SELECT
            DBMapping[0] = new DBMappingCollection();
            // The provider-neutral table uses String for NVarChar, Int64 for BigInt and Int32 for
            // Int, keeping the sizes used in the other two tables.
            DBMapping[0].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EndTime", "EndTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("ManagerID", "ManagerID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("MappingStatus", "MappingStatus", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ModuleCode", "ModuleCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("ModuleDesc", "ModuleDesc", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("ModuleID", "ModuleID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ModuleName", "ModuleName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("StartTime", "StartTime", DbType.DateTime, 21));
            ///INSERT
            DBMapping[1] = new DBMappingCollection();
            // The generic insert set uses bare names with no parameter prefix and, like the other
            // insert sets, leaves out ModuleID.
            DBMapping[1].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EndTime", "EndTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ManagerID", "ManagerID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("MappingStatus", "MappingStatus", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("ModuleCode", "ModuleCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("ModuleDesc", "ModuleDesc", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ModuleName", "ModuleName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("StartTime", "StartTime", DbType.DateTime, 21));
            ///DELETE
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("ModuleID", "ModuleID", DbType.Int64, 8));
        }

        /// <summary>
        /// Wraps a bare ID in a new entity, so only EntityID is set before the lookup. The same
        /// instance is returned, carrying whatever the lookup wrote into it.
        /// </summary>
        public virtual E_CustomerModuleInfoEntity GetE_CustomerModuleInfoEntityByID(string entityID)
        {
            E_CustomerModuleInfoEntity tmp = new E_CustomerModuleInfoEntity();
            tmp.EntityID = entityID;
            GetE_CustomerModuleInfoEntity(tmp);
            return tmp;
        }
        public virtual void GetE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item)
        {
            // IsAssignableFrom is called on the connection's own runtime type. For an
            // OracleConnection the test is true and the package procedure is used. For a
            // SqlConnection, SqlConnection.IsAssignableFrom(OracleConnection) is false, so the
            // plain name is used. Both dac and dac.conn must be non-null here, or a
            // NullReferenceException is thrown.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle names are qualified with the PKG_E_CUSTOMERMODULEINFO package, while the
                // other branch calls a procedure named after this method.
                this.GetByKey("PKG_E_CUSTOMERMODULEINFO.GETS_E_CUSTOMERMODULEINFO", item);
            }
            else
            {
                this.GetByKey("GetE_CustomerModuleInfoEntity", item);
            }
        }
        /// <summary>
        /// Uses the same ID-wrapping as the getter. The removal returns nothing to the caller.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            E_CustomerModuleInfoEntity tmp = new E_CustomerModuleInfoEntity();
            tmp.EntityID = entityID;
            RemoveE_CustomerModuleInfoEntity(tmp);
        }
        /// <summary>
        /// Uses the same provider check as the getter. RemoveByKey receives the whole entity, while
        /// the constructor's delete sets map only ModuleID.
        /// </summary>
        public virtual void RemoveE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.RemoveByKey("PKG_E_CUSTOMERMODULEINFO.DEL_E_CUSTOMERMODULEINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteE_CustomerModuleInfoEntity", item);
            }
        }
        /// <summary>
        /// Uses the same provider branch. The caller keeps its reference to item, so anything
        /// InsertEntity writes onto it is visible afterwards.
        /// </summary>
        public virtual void InsertE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.InsertEntity("PKG_E_CUSTOMERMODULEINFO.INS_E_CUSTOMERMODULEINFO", item);
            }
            else
            {
                this.InsertEntity("InsertE_CustomerModuleInfoEntity", item);
            }
        }
        /// <summary>
        /// The constructor builds no update slot, only slots 0 to 2. This method just picks the
        /// procedure name and passes the entity to UpdateByKey.
        /// </summary>
        public virtual void UpdateE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.UpdateByKey("PKG_E_CUSTOMERMODULEINFO.UPD_E_CUSTOMERMODULEINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateE_CustomerModuleInfoEntity", item);
            }
        }
        /// <summary>
        /// tmp is a fresh entity with no fields set. It is handed to GetAllBySP along with the
        /// caller's args dictionary, which this method passes on without reading.
        /// </summary>
        public virtual List<E_CustomerModuleInfoEntity> GetE_CustomerModuleInfoCollection(Dictionary<string, object> args)
        {
            E_CustomerModuleInfoEntity tmp = new E_CustomerModuleInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Casting through object compiles whatever GetAllBySP is declared to return. If
                // the runtime result is not a List of this entity type, the cast throws
                // InvalidCastException.
                return (List<E_CustomerModuleInfoEntity>)(object)this.GetAllBySP("PKG_E_CUSTOMERMODULEINFO.GETM_E_CUSTOMERMODULEINFO", tmp, args);
            }
            else
            {
                return (List<E_CustomerModuleInfoEntity>)(object)this.GetAllBySP("GetE_CustomerModuleInfoCollection", tmp, args);
            }
        }
    }

    /// <summary>
    /// The service base constructs this class only through the DataAccess overload.
    /// </summary>
    public class E_CustomerModuleInfoDBO:E_CustomerModuleInfoDBOBase
    {
        /// <summary>
        /// Leaves dac as the base class sets it. A dac must be assigned before any data method
        /// runs.
        /// </summary>
        public E_CustomerModuleInfoDBO():base()
        { }
        public E_CustomerModuleInfoDBO(DataAccess dac):base()
        {
            // dac is assigned after base() has built the mapping tables, which works because that
            // constructor never reads dac.
            this.dac = dac;
        }
    }
}
