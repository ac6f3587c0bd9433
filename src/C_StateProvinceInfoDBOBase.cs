/*
 * Reads, inserts, updates and deletes province rows through stored procedures, picking procedure
 * names by the kind of connection held in the inherited dac. The constructor fills three parallel
 * mapping tables, one each for SQL Server, Oracle and generic DbType parameters. In each table,
 * slot 0 is for reading, 1 for inserting and 2 for deleting, and every entry pairs a database-side
 * name with an entity field, a type and a size. Each data method tests whether dac.conn is an
 * Oracle connection and passes either a package-qualified or a plain procedure name, with the
 * entity, to the inherited DBO helpers.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Extends the framework DBO, whose SqlDBMapping, OracleDBMapping and DBMapping tables and dac
    /// field are filled and read here; callers reach it through C_StateProvinceInfoDBO, which sets
    /// dac.
    /// </summary>
    public class C_StateProvinceInfoDBOBase : BelriFen.FrameWork.DAService.DBO
    {
        /// <summary>
        /// Indexes slots 0 to 2 of each inherited mapping table directly, so those tables must
        /// already exist with at least three settable slots when this runs, or the assignment
        /// throws.
        /// </summary>
        public C_StateProvinceInfoDBOBase()
        {
            /* sql mapping string array define begin */
            //mapping of C_StateProvinceInfoEntity for GetC_StateProvinceInfoEntity method
            SqlDBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // Get set: bare names with no parameter prefix, listed alphabetically by field; the
            // fourth argument follows the text width for strings (128, 256, 1024, 4000) and the
            // byte width for integers (8 for BigInt, 4 for Int).
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("AreaCode", "AreaCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));
            // CountryID, CreatorID, ParentID and ProvinceID are all mapped as 64-bit BigInt values
            // of size 8.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CountryID", "CountryID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("IDCode", "IDCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("PostCode", "PostCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ProvinceID", "ProvinceID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ProvinceName", "ProvinceName", SqlDbType.NVarChar, 256));
            // Remark, at 4000, is the widest text entry in every table; Keyword follows at 1024.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ShortName", "ShortName", SqlDbType.NVarChar, 128));
            // SortNo is the only 32-bit integer field, so values beyond the Int range cannot be
            // mapped through it.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("TreeID", "TreeID", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
            //mapping of C_StateProvinceInfoEntity for InsertC_StateProvinceInfoEntity method
            SqlDBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // Insert set: the same fields with an '@' prefix, except ProvinceID, which has no
            // entry here, so nothing is mapped for it on insert.
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@AreaCode", "AreaCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CountryID", "CountryID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@IDCode", "IDCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@PostCode", "PostCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ProvinceName", "ProvinceName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ShortName", "ShortName", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@TreeID", "TreeID", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
            //mapping of C_StateProvinceInfoEntity for DeleteC_StateProvinceInfoEntity method
            SqlDBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // Delete set holds a single entry, the ProvinceID key; no other field of the entity is
            // mapped for deletion.
            SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ProvinceID", "ProvinceID", SqlDbType.BigInt, 8));
            /* sql mapping string array define end */

            /* oracle mapping string array define begin */
            //mapping of C_StateProvinceInfoEntity for GetC_StateProvinceInfoEntity method
            OracleDBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // Oracle get set mirrors SQL Server slot 0 with OracleType values: BigInt becomes
            // Number and Int becomes Int32, while names and sizes stay the same.
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("AreaCode", "AreaCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CountryID", "CountryID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("IDCode", "IDCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ParentID", "ParentID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("PostCode", "PostCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ProvinceID", "ProvinceID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ProvinceName", "ProvinceName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ShortName", "ShortName", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("TreeID", "TreeID", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21));
            //mapping of C_StateProvinceInfoEntity for InsertC_StateProvinceInfoEntity method
            OracleDBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // Oracle insert names use a V_ prefix in place of '@', and ProvinceID is again left
            // out.
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_AreaCode", "AreaCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CountryID", "CountryID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_IDCode", "IDCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ParentID", "ParentID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_PostCode", "PostCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ProvinceName", "ProvinceName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ShortName", "ShortName", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_TreeID", "TreeID", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21));
            //mapping of C_StateProvinceInfoEntity for DeleteC_StateProvinceInfoEntity method
            OracleDBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // The only Oracle delete entry is V_ProvinceID, matching the single-key SQL Server
            // delete set.
            OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ProvinceID", "ProvinceID", OracleType.Number, 8));
            /* oracle mapping string array define end */

            /* standard mapping string array define begin */
            //mapping of C_StateProvinceInfoEntity for GetC_StateProvinceInfoEntity method
            DBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // Generic table uses System.Data.DbType with bare names in all three slots, including
            // insert and delete: String stands for NVarChar, Int64 for BigInt and Int32 for Int.
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("AreaCode", "AreaCode", System.Data.DbType.String, 128));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Code", "Code", System.Data.DbType.String, 128));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CountryID", "CountryID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("IDCode", "IDCode", System.Data.DbType.String, 128));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ParentID", "ParentID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("PostCode", "PostCode", System.Data.DbType.String, 128));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ProvinceID", "ProvinceID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ProvinceName", "ProvinceName", System.Data.DbType.String, 256));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ShortName", "ShortName", System.Data.DbType.String, 128));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("SortNo", "SortNo", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("TreeID", "TreeID", System.Data.DbType.String, 128));
            DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
            //mapping of C_StateProvinceInfoEntity for InsertC_StateProvinceInfoEntity method
            DBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // As in the other two insert sets, ProvinceID has no entry.
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("AreaCode", "AreaCode", System.Data.DbType.String, 128));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Code", "Code", System.Data.DbType.String, 128));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CountryID", "CountryID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("IDCode", "IDCode", System.Data.DbType.String, 128));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ParentID", "ParentID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("PostCode", "PostCode", System.Data.DbType.String, 128));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ProvinceName", "ProvinceName", System.Data.DbType.String, 256));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ShortName", "ShortName", System.Data.DbType.String, 128));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("SortNo", "SortNo", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("TreeID", "TreeID", System.Data.DbType.String, 128));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
            //mapping of C_StateProvinceInfoEntity for DeleteC_StateProvinceInfoEntity method
            DBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // Generic delete entry is the bare ProvinceID name, with no prefix.
            DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("ProvinceID", "ProvinceID", System.Data.DbType.Int64, 8));
            /* standard mapping string array define end */
        }
        /*Get one ojbect based on the object's primary key.*/
        public virtual C_StateProvinceInfoEntity GetC_StateProvinceInfoEntityByID(string entityID)
        {
            // Builds a blank entity carrying only EntityID, so every call returns a new object
            // rather than a shared one.
            C_StateProvinceInfoEntity item = new C_StateProvinceInfoEntity();
            item.EntityID = entityID;
            // The method below returns nothing, so the result must arrive through the fields of
            // this same instance, which is then returned.
            GetC_StateProvinceInfoEntity(item);
            return item;
        }

        /*Get one ojbect based on the item's primary key.*/
        public virtual void GetC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item)
        {
            // True when the runtime type of dac.conn is OracleConnection or a type
            // OracleConnection derives from; any other connection, SqlConnection for one, takes
            // the else branch. A null dac or conn throws NullReferenceException here, before any
            // database work.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle procedures are addressed by package-qualified name; GetByKey gets only
                // the name and the item, so any read values land in the item.
                base.GetByKey("PKG_C_STATEPROVINCEINFO.GETS_C_STATEPROVINCEINFO", item);
            }
            else
            {
                // For non-Oracle connections, the procedure name is the same as this method's
                // name.
                base.GetByKey("GetC_StateProvinceInfoEntity", item);
            }
        }

        /*Remove one ojbect based on the object's primary key.*/
        public virtual void RemoveEntityByID(string entityID)
        {
            // Same pattern as the get-by-ID path: a blank entity with only EntityID set is built
            // for the key-based removal.
            C_StateProvinceInfoEntity item = new C_StateProvinceInfoEntity();
            item.EntityID = entityID;
            RemoveC_StateProvinceInfoEntity(item);
        }

        /*Remove one ojbect based on the item's primary key.*/
        public virtual void RemoveC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item)
        {
            // Same provider test as in GetC_StateProvinceInfoEntity, with the same null
            // precondition on dac and conn.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle delete runs the DEL procedure of the package.
                base.RemoveByKey("PKG_C_STATEPROVINCEINFO.DEL_C_STATEPROVINCEINFO", item);
            }
            else
            {
                // Non-Oracle delete runs the plain DeleteC_StateProvinceInfoEntity procedure.
                base.RemoveByKey("DeleteC_StateProvinceInfoEntity", item);
            }
        }

        /*Inserts a new row in the database.*/
        public virtual void InsertC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item)
        {
            // Same provider test; the chosen name and the whole item go to InsertEntity.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle insert runs the INS procedure of the package.
                base.InsertEntity("PKG_C_STATEPROVINCEINFO.INS_C_STATEPROVINCEINFO", item);
            }
            else
            {
                base.InsertEntity("InsertC_StateProvinceInfoEntity", item);
            }
        }

        /*Update a row in the database.*/
        public virtual void UpdateC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item)
        {
            // Same provider test; the Oracle branch names the package's UPD procedure, and others
            // use the plain UpdateC_StateProvinceInfoEntity procedure.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                base.UpdateByKey("PKG_C_STATEPROVINCEINFO.UPD_C_STATEPROVINCEINFO", item);
            }
            else
            {
                base.UpdateByKey("UpdateC_StateProvinceInfoEntity", item);
            }
        }

        /*Returns all rows from the database with stored procedure supported.*/
        public virtual List<C_StateProvinceInfoEntity> GetC_StateProvinceInfoCollection(Dictionary<string, object> args)
        {
            // An empty entity is passed to GetAllBySP alongside args, which go through unchanged;
            // args is the only place where filter values come from.
            C_StateProvinceInfoEntity item= new C_StateProvinceInfoEntity();
            // Same provider test as the other methods; a null dac or conn throws before the query.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The cast requires GetAllBySP to return a List<C_StateProvinceInfoEntity> at run
                // time; any other collection type throws InvalidCastException here.
                return (List<C_StateProvinceInfoEntity>)base.GetAllBySP("PKG_C_STATEPROVINCEINFO.GETM_C_STATEPROVINCEINFO", item, args);
            }
            else
            {
                return (List<C_StateProvinceInfoEntity>)base.GetAllBySP("GetC_StateProvinceInfoCollection", item, args);
            }
        }
    }
}
