/*
 * Data access for help info records. The constructor fills slots 0 to 2 of the SQL Server, Oracle
 * and generic mapping arrays, pairing each entity property with a column or parameter name and
 * type. Each entity method then chooses a stored procedure name by connection type and passes it
 * with the entity to an inherited helper: GetByKey, RemoveByKey, InsertEntity, UpdateByKey or
 * GetAllBySP. Oracle connections call procedures inside the PKG_H_HELPINFO package, and any other
 * connection calls bare names. The ByID methods build an entity carrying only EntityID and
 * delegate to the entity overloads.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Data.OracleClient;

	using BelriFen.FrameWork.DAService;
	using BelriFen.Obrenix.BusinessEntity;

	/// <summary>
	/// Fills the SqlDBMapping, OracleDBMapping and DBMapping arrays and reads dac.conn, all of
	/// which come from DBO; this class writes indexes 0, 1 and 2 of each array.
	/// </summary>
	public class H_HelpInfoDBOBase : DBO
	{
		/// <summary>
		/// Fills nine collections, three per provider. A column added to the table has to be added
		/// to each matching collection with a type chosen for each provider, or the three
		/// providers' lists drift apart.
		/// </summary>
		public H_HelpInfoDBOBase()
		{
			// Slot 0 pairs all 16 fields, HelpID included, with identically named columns; BigInt
			// fields carry 8 as their last argument and Bit fields carry 1.
			SqlDBMapping[0] = new DBMappingCollection();
			// The first argument is the database-side name, which gains the @ prefix in slot 1;
			// the second is the entity property name.
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID", System.Data. SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data. SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data. SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("FlagString", "FlagString", System.Data. SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("HelpCode", "HelpCode", System.Data. SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("HelpContent", "HelpContent", System.Data. SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("HelpID", "HelpID", System.Data. SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("HelpName", "HelpName", System.Data. SqlDbType.NVarChar, 256));
			// Flag fields use Bit here, Char of length 1 in the Oracle lists and DbType.Boolean in
			// the generic lists, so a new flag column needs all three types chosen.
			SqlDBMapping[0].Add(new SqlDBMapping("IsChild", "IsChild", System.Data. SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", System.Data. SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", System.Data. SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", System.Data. SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data. SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", System.Data. SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", System.Data. SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", System.Data. SqlDbType.BigInt, 8));

			// Slot 1 lists the same fields as @-prefixed parameter names but leaves out HelpID, so
			// it has 15 entries instead of 16.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CatalogID", "CatalogID", System.Data. SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data. SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data. SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@FlagString", "FlagString", System.Data. SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@HelpCode", "HelpCode", System.Data. SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@HelpContent", "HelpContent", System.Data. SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@HelpName", "HelpName", System.Data. SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsChild", "IsChild", System.Data. SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", System.Data. SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", System.Data. SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", System.Data. SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data. SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", System.Data. SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", System.Data. SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", System.Data. SqlDbType.BigInt, 8));

			// Slot 2 holds HelpID alone, the one field missing from slot 1, as an @-prefixed
			// parameter.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@HelpID", "HelpID", System.Data. SqlDbType.BigInt, 8));

			// Oracle slot 0 mirrors the SQL Server columns, with BigInt mapped to
			// OracleType.Number and Bit mapped to Char.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("FlagString", "FlagString", System.Data.OracleClient.OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("HelpCode", "HelpCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("HelpContent", "HelpContent", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("HelpID", "HelpID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("HelpName", "HelpName", System.Data.OracleClient.OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("IsChild", "IsChild", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));

			// Oracle parameter names use a V_ prefix where SQL Server uses @, and HelpID is again
			// left out.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogID", "CatalogID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FlagString", "FlagString", System.Data.OracleClient.OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_HelpCode", "HelpCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_HelpContent", "HelpContent", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_HelpName", "HelpName", System.Data.OracleClient.OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsChild", "IsChild", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));

			// Oracle counterpart of SQL Server slot 2, holding only V_HelpID.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_HelpID", "HelpID", System.Data.OracleClient.OracleType.Number, 8));

			// Generic DbType mappings: BigInt becomes Int64, NVarChar becomes String and Bit
			// becomes Boolean, with the same names and numbers as the SQL Server list.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("FlagString", "FlagString", System.Data.DbType.String, 256));
			DBMapping[0].Add(new DBMapping("HelpCode", "HelpCode", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("HelpContent", "HelpContent", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("HelpID", "HelpID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("HelpName", "HelpName", System.Data.DbType.String, 256));
			DBMapping[0].Add(new DBMapping("IsChild", "IsChild", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("IsShow", "IsShow", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("SortNo", "SortNo", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));

			// Unlike slot 1 for SQL Server and Oracle, these names carry no prefix, so each
			// parameter name equals its column name.
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CatalogID", "CatalogID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("FlagString", "FlagString", System.Data.DbType.String, 256));
			DBMapping[1].Add(new DBMapping("HelpCode", "HelpCode", System.Data.DbType.String, 128));
			DBMapping[1].Add(new DBMapping("HelpContent", "HelpContent", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("HelpName", "HelpName", System.Data.DbType.String, 256));
			DBMapping[1].Add(new DBMapping("IsChild", "IsChild", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("IsShow", "IsShow", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("SortNo", "SortNo", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));

			// Generic slot 2 is again HelpID only, with no prefix.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("HelpID", "HelpID", System.Data.DbType.Int64, 8));

		}

		#region 实体方法
		#region GetH_HelpInfoEntityByID(string entityID)
		/// <summary>
		/// Builds a blank entity with only EntityID set, hands that same object to
		/// GetH_HelpInfoEntity and returns it, so the caller sees whatever GetByKey wrote into it.
		/// </summary>
		public virtual H_HelpInfoEntity GetH_HelpInfoEntityByID(string entityID)
		{
			H_HelpInfoEntity entity = new H_HelpInfoEntity();
			entity.EntityID = entityID;
			// The return value is void, so the entity itself is the only channel for the loaded
			// data.
			GetH_HelpInfoEntity(entity);
			return entity;
		}

		#endregion

		#region GetH_HelpInfoEntity(H_HelpInfoEntity item)
		/// <summary>
		/// Returns nothing; the only output is the state of item after GetByKey, so callers must
		/// keep their own reference to it.
		/// </summary>
		public virtual void GetH_HelpInfoEntity(H_HelpInfoEntity item)
		{
            // IsAssignableFrom is asked from the connection's runtime type, so it is true when
            // that type is OracleConnection itself; a class derived from it, a SqlConnection or
            // any other connection takes the else branch.
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                    // Oracle procedures are named inside the PKG_H_HELPINFO package; the
                    // single-record read is GETS_H_HELPINFO, while the collection read uses
                    // GETM_H_HELPINFO.
                    this.GetByKey("PKG_H_HELPINFO.GETS_H_HELPINFO", item);
            }
			else
            {
                    // The non-Oracle names are unqualified and differ from the Oracle ones, so
                    // renaming a procedure means changing the matching string on both branches.
                    this.GetByKey("GetH_HelpInfoEntity", item);
            }
		}
		#endregion

		#region RemoveEntityByID(string entityID)
		/// <summary>
		/// 通过主键删除实体
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Only EntityID is set before deleting; all other fields stay at their defaults.
			H_HelpInfoEntity entity = new H_HelpInfoEntity();
			entity.EntityID = entityID;
			RemoveH_HelpInfoEntity(entity);
		}
		#endregion

		#region RemoveH_HelpInfoEntity(H_HelpInfoEntity item)
		/// <summary>
		/// 通过主键删除一个实体
		/// </summary>
		public virtual void RemoveH_HelpInfoEntity(H_HelpInfoEntity item)
		{
            // Each of the five entity methods repeats this connection test, so supporting another
            // provider would need a branch in every one of them.
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The Oracle delete is DEL_H_HELPINFO; on the other branch the procedure is
                // DeleteH_HelpInfoEntity, named Delete rather than Remove.
                this.RemoveByKey("PKG_H_HELPINFO.DEL_H_HELPINFO", item);
            }
			else
            {
                // RemoveByKey receives the whole entity, but only the name of the procedure
                // changes between branches.
                this.RemoveByKey("DeleteH_HelpInfoEntity", item);
            }
		}
		#endregion

		#region InsertH_HelpInfoEntity(H_HelpInfoEntity item)
		/// <summary>
		/// 将实体插入进H_HelpInfo表
		/// </summary>
		/// <param name="item"></param>
		public virtual void InsertH_HelpInfoEntity(H_HelpInfoEntity item)
		{
            // Returns void, unlike InsertH_HelpCatalogEntity in the service, so any values the
            // insert procedure hands back can reach the caller only through item.
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                    this.InsertEntity("PKG_H_HELPINFO.INS_H_HELPINFO", item);
            }
			else
            {
                    // InsertEntity is the one helper not named for a key, and it is the same call
                    // on both branches apart from the procedure name.
                    this.InsertEntity("InsertH_HelpInfoEntity", item);
            }
		}
		#endregion

		#region UpdateH_HelpInfoEntity(H_HelpInfoEntity item)
		/// <summary>
		/// 更新H_HelpInfo表
		/// </summary>
		/// <param name="item"></param>
		public virtual void UpdateH_HelpInfoEntity(H_HelpInfoEntity item)
		{
            // Updates go through UpdateByKey, with UPD_H_HELPINFO on Oracle and
            // UpdateH_HelpInfoEntity on other connections.
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.UpdateByKey("PKG_H_HELPINFO.UPD_H_HELPINFO", item);
            }
			else
            {
                this.UpdateByKey("UpdateH_HelpInfoEntity", item);
            }
		}
		#endregion

		#region GetH_HelpInfoCollection(Dictionary<string, object> args)
		/// <summary>
		/// 获取H_HelpInfo表的所有记录
		/// </summary>
		/// <param name="args"></param>
		public virtual List<H_HelpInfoEntity> GetH_HelpInfoCollection(Dictionary<string, object> args)
		{
            // A fresh empty entity is passed alongside args; the filters travel only in args, and
            // nothing in this method checks args for null or empty.
            H_HelpInfoEntity item = new H_HelpInfoEntity();
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                    // The cast needs GetAllBySP to return an actual List<H_HelpInfoEntity>: any
                    // other runtime type throws InvalidCastException here, while null passes
                    // through the cast unchanged.
                    return (List<H_HelpInfoEntity>)this.GetAllBySP("PKG_H_HELPINFO.GETM_H_HELPINFO", item, args);
            }
			else
            {
                    // Same cast rule on the non-Oracle branch, where the procedure is
                    // GetH_HelpInfoCollection.
                    return (List<H_HelpInfoEntity>)this.GetAllBySP("GetH_HelpInfoCollection", item, args);
            }
		}
		#endregion
		#endregion
	}
}
