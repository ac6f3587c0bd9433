/*
 * Describes the help catalog table's columns to a DBO base class and turns entity get, remove,
 * insert, update and list calls into stored procedure calls. The base class builds column and
 * parameter maps for SQL Server, Oracle and generic DbType use. Each of its operations checks the
 * connection held in the inherited dac field and picks an Oracle package procedure or a plainly
 * named procedure. H_HelpCatalogDBO takes a DataAccess and overrides the list, remove, update and
 * insert operations with other named procedures. For those overrides it makes no provider check.
 * dac must hold a connection before any operation runs, because every branch reads dac.conn.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// H_HELPCATALOG的数据访问对象。
    /// </summary>
    public class H_HelpCatalogDBOBase : DBO
    {
        /// <summary>
        /// Fills three slots per provider. Slot 0 names all sixteen columns. Slot 1 lists the
        /// fifteen columns other than CatalogID. Slot 2 holds only CatalogID, so the key column
        /// stays apart from the others. In every entry the first argument is the database-side name
        /// and the second is the bare field name shared across all three providers. A column added
        /// to the table needs a matching entry in each slot where it belongs, for all three
        /// providers.
        /// </summary>
        public H_HelpCatalogDBOBase()
		{
			SqlDBMapping[0] = new DBMappingCollection();

            // SQL Server slot 0 uses bare column names. BigInt is paired with length 8, and the
            // three flag columns are Bit with length 1.
            SqlDBMapping[0].Add(new SqlDBMapping("CatalogCode", "CatalogCode",System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CatalogName", "CatalogName",System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime",System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("IsChild", "IsChild",System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted",System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow",System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark",System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("SubSystem", "SubSystem",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("TreeCode", "TreeCode",System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("TreeLevel", "TreeLevel",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime",System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID",System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1] = new DBMappingCollection();

            // SQL Server slot 1 prefixes every name with @, while the second argument stays the
            // bare field name. For example, "@CatalogCode" is tied to CatalogCode.
            SqlDBMapping[1].Add(new SqlDBMapping("@CatalogCode", "CatalogCode",System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CatalogName", "CatalogName",System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime",System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsChild", "IsChild",System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted",System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow",System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark",System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@SubSystem", "SubSystem",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@TreeCode", "TreeCode",System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@TreeLevel", "TreeLevel",System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime",System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID",System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[2] = new DBMappingCollection();
            // The only SQL Server entry in slot 2 is the CatalogID key, with the @ prefix used by
            // slot 1.
            SqlDBMapping[2].Add(new SqlDBMapping("@CatalogID", "CatalogID",System.Data.SqlDbType.BigInt, 8));

			// The Oracle mappings use Number where SQL Server uses BigInt. IsChild, IsDeleted and
			// IsShow become single-character Char columns here instead of Bit.
			OracleDBMapping[0] = new DBMappingCollection();

            OracleDBMapping[0].Add(new OracleDBMapping("CatalogCode","CatalogCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CatalogID","CatalogID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CatalogName","CatalogName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("IsChild","IsChild", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted","IsDeleted", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("IsShow","IsShow", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ParentID","ParentID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("SortNo","SortNo", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("SubSystem","SubSystem", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("TreeCode","TreeCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("TreeLevel","TreeLevel", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime","UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID","UpdatorID", OracleType.Number, 8));
			OracleDBMapping[1] = new DBMappingCollection();

            // Oracle parameter names take a V_ prefix in place of the @ used on SQL Server.
            // V_IsChild, for example, maps to field IsChild.
            OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogCode", "CatalogCode",OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogName", "CatalogName",OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime",OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsChild", "IsChild",OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted",OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow",OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark",OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SubSystem", "SubSystem",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_TreeCode", "TreeCode",OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_TreeLevel", "TreeLevel",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime",OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID",OracleType.Number, 8));
			OracleDBMapping[2] = new DBMappingCollection();
            // The Oracle key entry uses the same V_ prefix as Oracle slot 1.
            OracleDBMapping[2].Add(new OracleDBMapping("V_CatalogID", "CatalogID",OracleType.Number, 8));

			// The provider-neutral DbType maps use Int64 for the key and count columns and Boolean
			// for the three flags.
			DBMapping[0] = new DBMappingCollection();

            DBMapping[0].Add(new DBMapping("CatalogCode", "CatalogCode",System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID",System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CatalogName", "CatalogName",System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime",System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID",System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("IsChild", "IsChild",System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted",System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("IsShow", "IsShow",System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ParentID", "ParentID",System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark",System.Data.DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("SortNo", "SortNo",System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("SubSystem", "SubSystem",System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("TreeCode", "TreeCode",System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("TreeLevel", "TreeLevel",System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime",System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID",System.Data.DbType.Int64, 8));
			DBMapping[1] = new DBMappingCollection();

            // Unlike the SQL Server and Oracle sets, the generic slot 1 keeps bare names with no
            // prefix.
            DBMapping[1].Add(new DBMapping("CatalogCode", "CatalogCode",System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CatalogName", "CatalogName",System.Data.DbType.String, 256));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime",System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID",System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("IsChild", "IsChild",System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted",System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("IsShow", "IsShow",System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ParentID", "ParentID",System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark",System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("SortNo", "SortNo",System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("SubSystem", "SubSystem",System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("TreeCode", "TreeCode",System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("TreeLevel", "TreeLevel",System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime",System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID",System.Data.DbType.Int64, 8));
			DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("CatalogID", "CatalogID",System.Data.DbType.Int64, 8));
		}

        /// <summary>
        /// Builds an entity that carries only EntityID and passes it to the virtual
        /// GetH_HelpCatalogEntity to be filled. It then returns that same instance, so the caller
        /// gets whatever the load wrote into it.
        /// </summary>
        public virtual H_HelpCatalogEntity GetH_HelpCatalogEntityByID(string entityID)
        {
            H_HelpCatalogEntity item = new H_HelpCatalogEntity();
            item.EntityID = entityID;
            GetH_HelpCatalogEntity(item);
            return item;
        }

        public virtual void GetH_HelpCatalogEntity(H_HelpCatalogEntity item)
		{
            // Type.IsAssignableFrom is true here when the live connection is an OracleConnection.
            // Every other connection type takes the else branch and its plainly named procedure.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle procedures are reached through the PKG_H_HELPCATALOG package, written as
                // package.procedure.
                GetByKey("PKG_H_HELPCATALOG.GETS_H_HELPCATALOG", item);
            }
            else
            {
                GetByKey("GetH_HelpCatalogEntity", item);
            }
		}

        /// <summary>
        /// Follows the same pattern as GetH_HelpCatalogEntityByID. Because
        /// RemoveH_HelpCatalogEntity is virtual, on an H_HelpCatalogDBO this runs the derived
        /// class's remove procedure instead of the branch below.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            H_HelpCatalogEntity item = new H_HelpCatalogEntity();
            item.EntityID = entityID;
            RemoveH_HelpCatalogEntity(item);
        }

        /// <summary>
        /// Removes by key, choosing the Oracle package procedure or DeleteH_HelpCatalogEntity by
        /// connection type.
        /// </summary>
        public virtual void RemoveH_HelpCatalogEntity(H_HelpCatalogEntity item)
		{
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_H_HELPCATALOG.DEL_H_HELPCATALOG", item);
            }
            else
            {
                RemoveByKey("DeleteH_HelpCatalogEntity", item);
            }
		}

        /// <summary>
        /// Inserts through the package procedure on Oracle and through InsertH_HelpCatalogEntity
        /// otherwise.
        /// </summary>
        public virtual void InsertH_HelpCatalogEntity(H_HelpCatalogEntity item)
		{
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_H_HELPCATALOG.INS_H_HELPCATALOG", item);
            }
            else
            {
                InsertEntity("InsertH_HelpCatalogEntity", item);
            }
		}

        /// <summary>
        /// Updates by key through the procedure that matches the connection type.
        /// </summary>
        public virtual void UpdateH_HelpCatalogEntity(H_HelpCatalogEntity item)
		{
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_H_HELPCATALOG.UPD_H_HELPCATALOG", item);
            }
            else
            {
                UpdateByKey("UpdateH_HelpCatalogEntity", item);
            }
		}

        /// <summary>
        /// A fresh entity is passed to GetAllBySP together with the caller's filter dictionary. The
        /// result is cast with as, so a result that is not a List&lt;H_HelpCatalogEntity&gt; comes
        /// back as null rather than throwing.
        /// </summary>
        public virtual List<H_HelpCatalogEntity> GetH_HelpCatalogCollection(Dictionary<string, object> args)
		{
			H_HelpCatalogEntity entity = new H_HelpCatalogEntity();

            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return GetAllBySP("PKG_H_HELPCATALOG.GETM_H_HELPCATALOG", entity, args) as List<H_HelpCatalogEntity>;
            }
            else
            {
                return GetAllBySP("GetH_HelpCatalogCollection", entity, args) as List<H_HelpCatalogEntity>;
            }

		}
    }

    /// <summary>
    /// Subclass whose overrides call named procedures directly, without the Oracle branch the base
    /// class makes.
    /// </summary>
    public class H_HelpCatalogDBO:H_HelpCatalogDBOBase
    {
 
        /// <summary>
        /// Sets nothing itself, so dac must be assigned before any operation runs.
        /// </summary>
        public H_HelpCatalogDBO()
        {
        }
        /// <summary>
        /// Stores the given DataAccess. The base class's provider checks and all procedure calls
        /// read this field.
        /// </summary>
        public H_HelpCatalogDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        /// <summary>
        /// Picks a procedure from the keys present in args. ParentID is tested first, so a
        /// dictionary holding both ParentID and TreeCode uses the ParentID procedure. A dictionary
        /// with neither key falls through to the base method and its provider check. A null args
        /// throws at the first ContainsKey.
        /// </summary>
        public override List<H_HelpCatalogEntity> GetH_HelpCatalogCollection(Dictionary<string, object> args)
        {
            H_HelpCatalogEntity item = new H_HelpCatalogEntity();

            string methodName = string.Empty;

            List<H_HelpCatalogEntity> items = new List<H_HelpCatalogEntity>();

            if (args.ContainsKey("ParentID"))
            {
                methodName = "GetH_HelpCatalogCollectionByParentIDAndTreeLevel";
                // Runs under this name whatever the connection type. As in the base, a result of
                // another type becomes null through the as cast.
                items = base.GetAllBySP(methodName, item, args) as List<H_HelpCatalogEntity>;
                return items;
            }
            else if (args.ContainsKey("TreeCode"))
            {
                // Reached only when ParentID is absent, for example args holding just TreeCode.
                methodName = "GetH_HelpCatalogCollectionByTreeCode";
                items = base.GetAllBySP(methodName, item, args) as List<H_HelpCatalogEntity>;
                return items;
            }
      
         
            // Neither key was found, so the base method chooses between the Oracle and non-Oracle
            // collection procedures.
            return base.GetH_HelpCatalogCollection(args);
        }

        public override void RemoveH_HelpCatalogEntity(H_HelpCatalogEntity item)
        {
            // Replaces the key-based delete with RemoveByField on a single named procedure. Both
            // direct calls and RemoveEntityByID end up here.
            base.RemoveByField("DeleteH_HelpCatalogEntityByTreeCode", item);
        }

        public override void UpdateH_HelpCatalogEntity(H_HelpCatalogEntity item)
        {
            // Updates through UpdateByField and the named procedure, for every connection type,
            // instead of the base class's UpdateByKey.
            base.UpdateByField("UpdateH_HelpCatalogEntitySome", item);
        }

        public override void InsertH_HelpCatalogEntity(H_HelpCatalogEntity item)
        {
            // Builds an extra argument dictionary with one fixed entry, TreeCode set to the string
            // "1".
            Dictionary<string, Object> args = new Dictionary<string, object>();
            args.Add("TreeCode", "1");
            // Passes null as the third argument and the TreeCode dictionary as the fourth to the
            // four-argument InsertEntity. Only the named procedure is used, whatever the provider.
            base.InsertEntity("InsertH_HelpCatalogEntityTreeCode", item, null, args);
        }
    }
}
