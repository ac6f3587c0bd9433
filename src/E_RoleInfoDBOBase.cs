/*
 * Describes fifteen role columns for SQL Server, Oracle and generic ADO.NET parameters, and runs
 * get, remove, insert, update and list operations through stored procedures. The constructor fills
 * three mapping sets per provider. Index 0 covers every column, index 1 covers every column except
 * RoleID, and index 2 covers only RoleID. Each operation tests whether dac.conn is an Oracle
 * connection. It then passes either a package-qualified or a plain procedure name, together with
 * the entity, to an inherited DBO helper. The ID-based methods wrap a bare entity that carries
 * only EntityID and reuse the entity-based methods.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Collections.Generic; 
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class E_RoleInfoDBOBase : DBO
	{
		/// <summary>
		/// The SqlDBMapping, OracleDBMapping and DBMapping arrays are inherited, and each is filled
		/// at slots 0, 1 and 2. The three providers list the same columns in the same alphabetical
		/// order, so a new column has to be added to every matching set.
		/// </summary>
		public E_RoleInfoDBOBase()
		{		
			// Slot 0 has one entry per column, and both name arguments are identical here. RoleID
			// is included.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("EXP", "EXP", SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("IsValid", "IsValid", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("NextEXP", "NextEXP", SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("RoleCode", "RoleCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("RoleDesc", "RoleDesc", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("RoleID", "RoleID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("RoleLevel", "RoleLevel", SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("RoleName", "RoleName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("TreeCode", "TreeCode", SqlDbType.NVarChar, 1024));
			// Slot 1 repeats the columns with an @-prefixed first name. RoleID is left out, so
			// this set never carries the key.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@EXP", "EXP", SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsValid", "IsValid", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@NextEXP", "NextEXP", SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@RoleCode", "RoleCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@RoleDesc", "RoleDesc", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@RoleLevel", "RoleLevel", SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@RoleName", "RoleName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@TreeCode", "TreeCode", SqlDbType.NVarChar, 1024));
			// Slot 2 holds only the key, RoleID, using the same @ prefix as slot 1.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@RoleID", "RoleID", SqlDbType.BigInt, 8));
			// Oracle slot 0 mirrors the SQL list with these type changes: bigint columns become
			// Number, int columns become Int32, and IsValid becomes a one-character Char instead
			// of Bit.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("EXP", "EXP", OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("IsValid", "IsValid", OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("NextEXP", "NextEXP", OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("ParentID", "ParentID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("RoleCode", "RoleCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("RoleDesc", "RoleDesc", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("RoleID", "RoleID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("RoleLevel", "RoleLevel", OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("RoleName", "RoleName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("TreeCode", "TreeCode", OracleType.NVarChar, 1024));
			// Oracle slot 1 uses a V_ prefix where the SQL set uses @, and it also omits RoleID.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_EXP", "EXP", OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsValid", "IsValid", OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_NextEXP", "NextEXP", OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RoleCode", "RoleCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RoleDesc", "RoleDesc", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RoleLevel", "RoleLevel", OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RoleName", "RoleName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TreeCode", "TreeCode", OracleType.NVarChar, 1024));
			// The Oracle key set contains V_RoleID alone.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_RoleID", "RoleID", OracleType.Number, 8));
			// The generic DbType maps use Int64 for the bigint columns, Boolean for IsValid and
			// String for the text columns.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("EXP", "EXP", DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("IsValid", "IsValid", DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("NextEXP", "NextEXP", DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("RoleCode", "RoleCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("RoleDesc", "RoleDesc", DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("RoleID", "RoleID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("RoleLevel", "RoleLevel", DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("RoleName", "RoleName", DbType.String, 256));
			DBMapping[0].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("TreeCode", "TreeCode", DbType.String, 1024));
			// Unlike SQL and Oracle slot 1, this set uses bare column names with no prefix. It
			// still omits RoleID.
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("EXP", "EXP", DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("IsValid", "IsValid", DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("NextEXP", "NextEXP", DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("RoleCode", "RoleCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("RoleDesc", "RoleDesc", DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("RoleLevel", "RoleLevel", DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("RoleName", "RoleName", DbType.String, 256));
			DBMapping[1].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("TreeCode", "TreeCode", DbType.String, 1024));
			// The generic key set contains the bare RoleID name only.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("RoleID", "RoleID", DbType.Int64, 8));
		}
		
		/// <summary>
		/// Builds an entity that carries only EntityID and lets GetE_RoleInfoEntity fill it. It
		/// returns that same instance, so whatever GetByKey writes into it is what the caller
		/// receives.
		/// </summary>
		public virtual BusinessEntity.E_RoleInfoEntity GetE_RoleInfoEntityByID(String entityID)
		{
			BusinessEntity.E_RoleInfoEntity item = new BelriFen.Obrenix.BusinessEntity.E_RoleInfoEntity(); 
			item.EntityID = entityID;
			GetE_RoleInfoEntity(item);
			return item;
		}
		public virtual void GetE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item)
		{
			// IsAssignableFrom is true when the connection's runtime type is OracleConnection or
			// one of its base types. Any other connection takes the plain procedure name.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// On Oracle, the procedures are called by their name qualified with the
				// PKG_E_ROLEINFO package.
				base.GetByKey("PKG_E_ROLEINFO.GETS_E_ROLEINFO", item);
			}
			else
			{
				base.GetByKey("GetE_RoleInfoEntity", item);
			}
		}

		/// <summary>
		/// Uses the same wrap-by-ID pattern as the getter. Nothing is returned to the caller.
		/// </summary>
		public virtual void RemoveEntityByID(String entityID)
		{
			BusinessEntity.E_RoleInfoEntity item = new BelriFen.Obrenix.BusinessEntity.E_RoleInfoEntity(); 
			item.EntityID = entityID;
			RemoveE_RoleInfoEntity(item);
		}
		public virtual void RemoveE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.RemoveByKey("PKG_E_ROLEINFO.DEL_E_ROLEINFO", item);
			}
			else
			{
				base.RemoveByKey("DeleteE_RoleInfoEntity", item);
			}
		}
		
		/// <summary>
		/// Insert and update use the same Oracle test as get and remove; only the procedure names
		/// differ.
		/// </summary>
		public virtual void InsertE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.InsertEntity("PKG_E_ROLEINFO.INS_E_ROLEINFO", item);
			}
			else
			{
				base.InsertEntity("InsertE_RoleInfoEntity", item);
			}
		}

		public virtual void UpdateE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.UpdateByKey("PKG_E_ROLEINFO.UPD_E_ROLEINFO", item);
			}
			else
			{
				base.UpdateByKey("UpdateE_RoleInfoEntity", item);
			}
		}
		
		/// <summary>
		/// A fresh, empty entity is passed to GetAllBySP together with args, and args is forwarded
		/// unchanged.
		/// </summary>
		public virtual List<BusinessEntity.E_RoleInfoEntity> GetE_RoleInfoCollection(Dictionary<string, object> args)
		{
			BusinessEntity.E_RoleInfoEntity item = new BusinessEntity.E_RoleInfoEntity();
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Casting through object compiles whatever GetAllBySP is declared to return. At
				// run time it throws InvalidCastException unless the returned object is a List of
				// E_RoleInfoEntity; a null result passes through as null.
				return (List<BusinessEntity.E_RoleInfoEntity>)(object)base.GetAllBySP("PKG_E_ROLEINFO.GETM_E_ROLEINFO", item, args);
			}
			else
			{
				return (List<BusinessEntity.E_RoleInfoEntity>)(object)base.GetAllBySP("GetE_RoleInfoCollection", item, args);
			}
		}
	}
}
