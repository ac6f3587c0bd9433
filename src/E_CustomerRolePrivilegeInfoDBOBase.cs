/*
 * Maps the customer role-privilege entity onto database columns and stored-procedure parameters,
 * and runs its get, delete, insert, update and list calls through the inherited DBO helpers. The
 * constructor fills three parallel mapping tables: one for SQL Server, one for Oracle and one
 * provider-neutral, each with slots 0, 1 and 2. Each data method checks whether dac.conn is an
 * OracleConnection, picks one of two procedure names on that basis, and hands the entity to a base
 * helper. The ID-based methods build a blank entity holding only EntityID and pass it to the
 * matching entity-based method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security;
using System.Transactions;
using System.Data.OracleClient;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Holds the mappings and the per-provider procedure choice; the subclass below adds only
    /// constructors, and the service layer creates that subclass for each call, passing its own
    /// dac.
    /// </summary>
    public class E_CustomerRolePrivilegeInfoDBOBase : BelriFen.FrameWork.DAService.DBO
    {
        public E_CustomerRolePrivilegeInfoDBOBase()
        {
            #region SQL Mapping Collection
            // Slot 0 lists all twelve columns, MappingID included; in each entry the first
            // argument is the database-side name and the second is the entity member, and here the
            // two match.
            SqlDBMapping[0] = new DBMappingCollection();
            // The last argument is a size: 128, 256, 1024 and 4000 for the text columns, 8 for the
            // BigInt ones, 4 for SortNo and 21 for the date columns.
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EndTime", "EndTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("MappingID", "MappingID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("PrivilegeAlias", "PrivilegeAlias", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("PrivilegeID", "PrivilegeID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("RoleID", "RoleID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("StartTime", "StartTime", SqlDbType.DateTime, 21));

            // Slot 1 repeats slot 0 without MappingID, naming each parameter with the @ prefix
            // that SQL Server parameters use, while the entity-side name stays bare.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@EndTime", "EndTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@PrivilegeAlias", "PrivilegeAlias", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@PrivilegeID", "PrivilegeID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@RoleID", "RoleID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@StartTime", "StartTime", SqlDbType.DateTime, 21));

            // Slot 2 holds MappingID alone, so the key is kept apart from the other eleven
            // columns; all three tables list the same columns in the same slots and order, so a
            // new column has to be added to each of them.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@MappingID", "MappingID", SqlDbType.BigInt, 8));
            #endregion

            #region Oracle Mapping Collection
            // The Oracle table mirrors the SQL Server one, with the BigInt columns mapped to
            // OracleType.Number and SortNo mapped to OracleType.Int32.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EndTime", "EndTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("MappingID", "MappingID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("PrivilegeAlias", "PrivilegeAlias", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("PrivilegeID", "PrivilegeID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("RoleID", "RoleID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("StartTime", "StartTime", OracleType.DateTime, 21));

            // Oracle parameter names take a V_ prefix instead of @, while the entity-side names
            // are unchanged, so the same entity fills parameters for both providers.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EndTime", "EndTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_PrivilegeAlias", "PrivilegeAlias", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_PrivilegeID", "PrivilegeID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RoleID", "RoleID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_StartTime", "StartTime", OracleType.DateTime, 21));

            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_MappingID", "MappingID", OracleType.Number, 8));
            #endregion

            #region Common Mapping Collection
            // The provider-neutral table uses System.Data.DbType values: String for text, Int64
            // for the BigInt columns and Int32 for SortNo.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EndTime", "EndTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("MappingID", "MappingID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("PrivilegeAlias", "PrivilegeAlias", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("PrivilegeID", "PrivilegeID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("RoleID", "RoleID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("StartTime", "StartTime", DbType.DateTime, 21));

            // Unlike the two provider tables, slot 1 here uses bare names with no prefix at all,
            // the same names as slot 0.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EndTime", "EndTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("PrivilegeAlias", "PrivilegeAlias", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("PrivilegeID", "PrivilegeID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("RoleID", "RoleID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("StartTime", "StartTime", DbType.DateTime, 21));

            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("MappingID", "MappingID", DbType.Int64, 8));
            #endregion
        }

        /// <summary>
        /// Creates an entity whose only set value is EntityID and passes it to the entity-based
        /// getter. That getter returns nothing, so any values it loads reach the caller only on
        /// this same instance.
        /// </summary>
        public virtual E_CustomerRolePrivilegeInfoEntity GetE_CustomerRolePrivilegeInfoEntityByID(string entityID)
        {
            E_CustomerRolePrivilegeInfoEntity myE_CustomerRolePrivilegeInfoEntity = new E_CustomerRolePrivilegeInfoEntity();
            myE_CustomerRolePrivilegeInfoEntity.EntityID = entityID;

            GetE_CustomerRolePrivilegeInfoEntity(myE_CustomerRolePrivilegeInfoEntity);

            return myE_CustomerRolePrivilegeInfoEntity;
        }

        public virtual void GetE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item)
        {
                    // GetType gives the connection's runtime type, so this test is true for an
                    // OracleConnection and sends the call to the package-qualified procedure. Any
                    // other connection type takes the else branch and the plain procedure name.
                    if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.GetByKey("PKG_E_CUSTOMERROLEPRIVILEGEINFO.GETS_E_CUSTOMERROLEPRIVILEGEINFO", item);
            }
            else
            {
                base.GetByKey("GetE_CustomerRolePrivilegeInfoEntity", item);
            }
        }

        /// <summary>
        /// Only EntityID is set on the entity used for the delete, so whatever the key lookup needs
        /// has to come from that value.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            E_CustomerRolePrivilegeInfoEntity myE_CustomerRolePrivilegeInfoEntity = new E_CustomerRolePrivilegeInfoEntity();
            myE_CustomerRolePrivilegeInfoEntity.EntityID = entityID;

            RemoveE_CustomerRolePrivilegeInfoEntity(myE_CustomerRolePrivilegeInfoEntity);
        }

        public virtual void RemoveE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item)
        {
                                // Uses the same provider test as the getter; the Oracle branch
                                // calls the package's delete procedure and other providers call
                                // DeleteE_CustomerRolePrivilegeInfoEntity.
                                if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.RemoveByKey("PKG_E_CUSTOMERROLEPRIVILEGEINFO.DEL_E_CUSTOMERROLEPRIVILEGEINFO", item);
            }
            else
            {
                base.RemoveByKey("DeleteE_CustomerRolePrivilegeInfoEntity", item);
            }
        }

        /// <summary>
        /// Passes the caller's own entity to InsertEntity rather than a new one, which lets the
        /// service layer return that same instance afterwards.
        /// </summary>
        public virtual void InsertE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item)
        {
                            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.InsertEntity("PKG_E_CUSTOMERROLEPRIVILEGEINFO.INS_E_CUSTOMERROLEPRIVILEGEINFO", item);
            }
            else
            {
                base.InsertEntity("InsertE_CustomerRolePrivilegeInfoEntity", item);
            }
        }

        public virtual void UpdateE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item)
        {
                                // Uses the same provider test as the other methods; the entity is
                                // handed whole to UpdateByKey, so it needs its key along with the
                                // new column values.
                                if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.UpdateByKey("PKG_E_CUSTOMERROLEPRIVILEGEINFO.UPD_E_CUSTOMERROLEPRIVILEGEINFO", item);
            }
            else
            {
                base.UpdateByKey("UpdateE_CustomerRolePrivilegeInfoEntity", item);
            }
        }

        public virtual List<E_CustomerRolePrivilegeInfoEntity> GetE_CustomerRolePrivilegeInfoCollection(Dictionary<string, object> args)
        {
            // A blank entity goes to GetAllBySP along with args, which is passed through
            // unchanged; the entity's own values are never set here.
            E_CustomerRolePrivilegeInfoEntity item = new E_CustomerRolePrivilegeInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The result of GetAllBySP is cast to the typed list. The cast throws
                // InvalidCastException if it is any other type, and a null result passes through
                // as null.
                return (List<E_CustomerRolePrivilegeInfoEntity>)base.GetAllBySP("PKG_E_CUSTOMERROLEPRIVILEGEINFO.GETM_E_CUSTOMERROLEPRIVILEGEINFO", item, args);
            }
            else
            {
                return (List<E_CustomerRolePrivilegeInfoEntity>)base.GetAllBySP("GetE_CustomerRolePrivilegeInfoCollection", item, args);
            }
        }
    }
    /// <summary>
    /// Adds only constructors to the base class, and is the type that the service methods create.
    /// </summary>
    public class E_CustomerRolePrivilegeInfoDBO : E_CustomerRolePrivilegeInfoDBOBase
    {
        /// <summary>
        /// Sets nothing, so dac is left as the base class leaves it.
        /// </summary>
        public E_CustomerRolePrivilegeInfoDBO()
        {
        }

        /// <summary>
        /// The service layer uses this constructor, so each DBO it creates shares the service's
        /// dac, including that dac's Scope.
        /// </summary>
        public E_CustomerRolePrivilegeInfoDBO(BelriFen.FrameWork.DAService.DataAccess dac)
        {
            this.dac = dac;
        }
    }
}
