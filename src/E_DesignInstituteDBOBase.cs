/*
 * Maps design-institute entity properties to database columns and parameters for SQL Server,
 * Oracle and a generic ADO.NET provider, then offers get, list, insert, update and remove
 * operations on those records. The constructor fills three parallel mapping tables, each with
 * three sets. Every operation checks the runtime type of dac.conn, picks the Oracle package
 * procedure or the SQL Server procedure name, and hands only that name and the entity to a DBO
 * base helper. The mapping tables are the only per-column data the class supplies. dac must be
 * assigned before any operation runs, since each one reads dac.conn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
	///<summary>
	///E_DesignInstituteDBO Basic function processing class.
	///</summary>	
	public class E_DesignInstituteDBOBase : DBO
	{
		/// <summary>
		/// Fills sets 0, 1 and 2 of SqlDBMapping, OracleDBMapping and DBMapping. Each entry pairs a
		/// database-side name with the entity property of the same spelling, plus a provider type
		/// and a size. The three providers list the same fields in the same order, so a new column
		/// has to be added to all matching sets to stay consistent.
		/// </summary>
		public E_DesignInstituteDBOBase()
		{
			// Set 0 uses bare column names and is the only set that holds all fourteen fields,
			// InsID included.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType","CreatorType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID","CustomerID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("InsCode","InsCode",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("InsID","InsID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("InsName","InsName",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("InsStatus","InsStatus",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateContent","UpdateContent",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime","UpdateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID","UpdatorID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorType","UpdatorType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("BusinessScope","BusinessScope",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
			// Set 1 carries the same fields as set 0 with an @ prefix, but leaves out InsID, so
			// the key is never among these parameters.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType","CreatorType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID","CustomerID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@InsCode","InsCode",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@InsName","InsName",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@InsStatus","InsStatus",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateContent","UpdateContent",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime","UpdateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID","UpdatorID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorType","UpdatorType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@BusinessScope","BusinessScope",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
			// Set 2 holds only the key InsID, kept apart from the thirteen non-key fields in set
			// 1.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@InsID","InsID",SqlDbType.BigInt,8));
			// Oracle mirrors the SQL Server sets; BigInt columns become OracleType.Number and
			// NVarChar keeps the same lengths (128, 256, 1024, 4000).
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType","CreatorType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID","CustomerID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("InsCode","InsCode",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("InsID","InsID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("InsName","InsName",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("InsStatus","InsStatus",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateContent","UpdateContent",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime","UpdateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID","UpdatorID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorType","UpdatorType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("BusinessScope","BusinessScope",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
			// Oracle parameter names carry a V_ prefix where SQL Server uses @, for example
			// @InsName becomes V_InsName.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType","CreatorType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID","CustomerID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_InsCode","InsCode",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_InsName","InsName",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_InsStatus","InsStatus",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateContent","UpdateContent",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime","UpdateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID","UpdatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorType","UpdatorType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BusinessScope","BusinessScope",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_InsID","InsID",OracleType.Number,8));
			// The generic DbType sets use bare names in all three sets, with Int64 for the numeric
			// fields and String for text.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CreatorType","CreatorType",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CustomerID","CustomerID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("InsCode","InsCode",System.Data.DbType.String,128));
			DBMapping[0].Add(new DBMapping("InsID","InsID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("InsName","InsName",System.Data.DbType.String,256));
			DBMapping[0].Add(new DBMapping("InsStatus","InsStatus",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[0].Add(new DBMapping("UpdateContent","UpdateContent",System.Data.DbType.String,1024));
			DBMapping[0].Add(new DBMapping("UpdateTime","UpdateTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("UpdatorID","UpdatorID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("UpdatorType","UpdatorType",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("BusinessScope","BusinessScope",System.Data.DbType.String,1024));
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CreatorType","CreatorType",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CustomerID","CustomerID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("InsCode","InsCode",System.Data.DbType.String,128));
			DBMapping[1].Add(new DBMapping("InsName","InsName",System.Data.DbType.String,256));
			DBMapping[1].Add(new DBMapping("InsStatus","InsStatus",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[1].Add(new DBMapping("UpdateContent","UpdateContent",System.Data.DbType.String,1024));
			DBMapping[1].Add(new DBMapping("UpdateTime","UpdateTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("UpdatorID","UpdatorID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("UpdatorType","UpdatorType",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("BusinessScope","BusinessScope",System.Data.DbType.String,1024));
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("InsID","InsID",System.Data.DbType.Int64,8));
		}
		///<summary>
		///Returns a new E_DesignInstituteEntity,
		///with primary properties assigned according to the primary key.
		///</summary>
		public virtual E_DesignInstituteEntity GetE_DesignInstituteEntityByID(string entityID)
		{
			// Only EntityID is set on this blank entity; the lookup fills in the rest of its
			// properties.
			E_DesignInstituteEntity _E_DesignInstituteEntity = new E_DesignInstituteEntity();
		    _E_DesignInstituteEntity.EntityID = entityID;
			// Calling through this lets a derived override take part, such as one that looks up by
			// CustomerID instead of the key.
			this.GetE_DesignInstituteEntity(_E_DesignInstituteEntity);
			return _E_DesignInstituteEntity;
		}
		///<summary>
		/// Gets E_DesignInstituteEntity
		/// </summary>
		public virtual void GetE_DesignInstituteEntity(E_DesignInstituteEntity item) 
		{
			// IsAssignableFrom is true when the connection's runtime type is OracleConnection or
			// one of its base types; any other provider, such as a SQL Server connection, falls
			// through to the else branch. A null dac.conn throws here.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Oracle procedures live in the PKG_E_DESIGNINSTITUTE package; the GETS name is
				// used for single-record lookup.
				base.GetByKey("PKG_E_DESIGNINSTITUTE.GETS_E_DESIGNINSTITUTE", item);
			}
			else
			{
				// On SQL Server the procedure name matches the method name, so renaming either
				// side breaks the lookup.
				base.GetByKey("GetE_DesignInstituteEntity", item);
			}
		}
		///<summary>
		///Remove a entity from database by entity id.
		///</summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Builds a stub that carries only the id, so callers can delete without loading the
			// full record first.
			E_DesignInstituteEntity _E_DesignInstituteEntity = new E_DesignInstituteEntity();
		    _E_DesignInstituteEntity.EntityID = entityID;
			// Goes through the virtual remove method, so a derived class that changes the delete
			// also changes this path.
			this.RemoveE_DesignInstituteEntity(_E_DesignInstituteEntity);
		}
		///<summary>
		/// Removes E_DesignInstituteEntity
		/// </summary>
		public virtual void RemoveE_DesignInstituteEntity(E_DesignInstituteEntity item) 
		{
			// Same provider test as the lookup; each CRUD method repeats it instead of sharing a
			// helper, so a new provider means editing every method.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// DEL is the Oracle package entry for deletes, keyed by the entity passed in.
				base.RemoveByKey("PKG_E_DESIGNINSTITUTE.DEL_E_DESIGNINSTITUTE", item);
			}
			else
			{
				base.RemoveByKey("DeleteE_DesignInstituteEntity", item);
			}
		}
		///<summary>
		///Insert E_DesignInstituteEntity
		///</summary>
		public virtual void InsertE_DesignInstituteEntity(E_DesignInstituteEntity item) 
		{
			// Insert uses InsertEntity rather than a ByKey helper; set 1, which has every field
			// except InsID, leaves the key out of the insert parameters.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
                // INS is the Oracle package entry for inserts.
                base.InsertEntity("PKG_E_DESIGNINSTITUTE.INS_E_DESIGNINSTITUTE", item);
			}
			else
			{
                base.InsertEntity("InsertE_DesignInstituteEntity", item);
			}
		}
		///<summary>
		///Update E_DesignInstituteEntity
		///</summary>
		public virtual void UpdateE_DesignInstituteEntity(E_DesignInstituteEntity item) 
		{
			// Update goes through UpdateByKey, which receives the whole entity, so properties the
			// caller left unset still travel with it.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// UPD is the Oracle package entry for updates.
				base.UpdateByKey("PKG_E_DESIGNINSTITUTE.UPD_E_DESIGNINSTITUTE", item);
			}
			else
			{
				base.UpdateByKey("UpdateE_DesignInstituteEntity", item);
			}
		}
		///<summary>
		///Gets the E_DesignInstituteCollection
		///</summary>
		public virtual List<E_DesignInstituteEntity> GetE_DesignInstituteCollection(Dictionary<string, object> args) 
		{
			// This empty entity is passed to GetAllBySP alongside args; args carries the query
			// filters as name/value pairs.
			E_DesignInstituteEntity item = new E_DesignInstituteEntity();
			// The list query follows the same Oracle-or-else provider switch as the single-record
			// methods.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
			    // The as cast gives null rather than throwing when the base helper returns
			    // anything other than a List<E_DesignInstituteEntity>, so callers should check for
			    // null.
			    return base.GetAllBySP("PKG_E_DESIGNINSTITUTE.GETM_E_DESIGNINSTITUTE", item, args) as List<E_DesignInstituteEntity>;
			}
			else
			{
			    // GETM is the Oracle multi-row procedure; on SQL Server the name
			    // GetE_DesignInstituteCollection is used instead.
			    return base.GetAllBySP("GetE_DesignInstituteCollection", item, args) as List<E_DesignInstituteEntity>;
			}
		}
}

}
