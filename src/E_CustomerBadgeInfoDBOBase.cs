/*
 * Maps the fifteen fields of a customer badge record between entity properties and database
 * columns or procedure parameters for three providers, and sends get, remove, insert, update and
 * list requests to stored procedures through the DBO base class. The constructor fills three
 * mapping collections per provider (SQL Server types, Oracle types and generic DbType) at slots 0,
 * 1 and 2. Each of the five methods that call the base class first checks the runtime type of
 * dac.conn. It then passes either an Oracle package procedure name or a plain procedure name,
 * together with an entity, to a base method. The ID helpers build an entity holding only EntityID
 * and delegate to the entity-based methods, so dac must be set before any call.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using System.Data;
using System;
using BelriFen.Obrenix.BusinessEntity;
using System.Collections.Generic;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>E_CustomerBadgeInfoDBOBase DBO层基类
	/// 
	/// </summary>
	public class E_CustomerBadgeInfoDBOBase:DBO
	{
		/// <summary>
		/// Runs for every new DBO, including one built with the subclass's DataAccess constructor
		/// through its implicit base() call, so each instance builds all nine mapping collections
		/// before any query.
		/// </summary>
		public E_CustomerBadgeInfoDBOBase()
		{
			// Slot 0 pairs each column name with the same-named property for all fifteen fields,
			// MappingID included, in alphabetical order; sizes are passed as given, 8 for BigInt
			// and the character length for NVarChar.
			SqlDBMapping[0]=new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("BadgeID","BadgeID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("BadgeName","BadgeName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("BadgeStatus","BadgeStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Code","Code",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID","CustomerID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("EffectiveTime","EffectiveTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("ExpireTime","ExpireTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("GetReason","GetReason",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("IconUrl","IconUrl",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("MappingID","MappingID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("ResumeID","ResumeID",System.Data.SqlDbType.BigInt,8));
			// Slot 1 uses @-prefixed parameter names for fourteen fields and leaves out MappingID;
			// the Oracle and DbType slots list the same fields, so a new field needs an entry in
			// all nine collections to stay consistent.
			SqlDBMapping[1]=new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@BadgeID","BadgeID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@BadgeName","BadgeName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@BadgeStatus","BadgeStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Code","Code",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID","CustomerID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@EffectiveTime","EffectiveTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@ExpireTime","ExpireTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@GetReason","GetReason",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@IconUrl","IconUrl",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@ResumeID","ResumeID",System.Data.SqlDbType.BigInt,8));
			// Slot 2 holds only MappingID, the field slot 1 omits, so slots 1 and 2 together cover
			// the same fifteen fields as slot 0.
			SqlDBMapping[2]=new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@MappingID","MappingID",System.Data.SqlDbType.BigInt,8));

			// The Oracle tables mirror the SQL Server ones field for field: BigInt becomes
			// OracleType.Number with size 8, and NVarChar keeps the same lengths, for example
			// Remark at 4000.
			OracleDBMapping[0]=new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("BadgeID","BadgeID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("BadgeName","BadgeName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("BadgeStatus","BadgeStatus",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Code","Code",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID","CustomerID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("EffectiveTime","EffectiveTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("ExpireTime","ExpireTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("GetReason","GetReason",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("IconUrl","IconUrl",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword","Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("MappingID","MappingID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("ResumeID","ResumeID",System.Data.OracleClient.OracleType.Number,8));
			// Oracle parameter names take a V_ prefix instead of @; the first argument is the
			// parameter name and the second the property, as in V_BadgeID paired with BadgeID.
			OracleDBMapping[1]=new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_BadgeID","BadgeID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BadgeName","BadgeName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BadgeStatus","BadgeStatus",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Code","Code",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID","CustomerID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_EffectiveTime","EffectiveTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ExpireTime","ExpireTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_GetReason","GetReason",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IconUrl","IconUrl",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword","Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ResumeID","ResumeID",System.Data.OracleClient.OracleType.Number,8));
			// Oracle slot 2, like the SQL Server one, carries MappingID alone under the name
			// V_MappingID.
			OracleDBMapping[2]=new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_MappingID","MappingID",System.Data.OracleClient.OracleType.Number,8));

			// The DbType tables use provider-neutral types, Int64 where the others use BigInt or
			// Number and String where they use NVarChar, with the same sizes.
			DBMapping[0]=new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("BadgeID","BadgeID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("BadgeName","BadgeName",System.Data.DbType.String,256));
			DBMapping[0].Add(new DBMapping("BadgeStatus","BadgeStatus",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Code","Code",System.Data.DbType.String,128));
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CustomerID","CustomerID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("EffectiveTime","EffectiveTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("ExpireTime","ExpireTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("GetReason","GetReason",System.Data.DbType.String,1024));
			DBMapping[0].Add(new DBMapping("IconUrl","IconUrl",System.Data.DbType.String,1024));
			DBMapping[0].Add(new DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[0].Add(new DBMapping("MappingID","MappingID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[0].Add(new DBMapping("ResumeID","ResumeID",System.Data.DbType.Int64,8));
			// Unlike the SQL Server and Oracle slot 1, this slot uses bare names with no prefix,
			// so both name arguments are identical in each entry.
			DBMapping[1]=new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("BadgeID","BadgeID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("BadgeName","BadgeName",System.Data.DbType.String,256));
			DBMapping[1].Add(new DBMapping("BadgeStatus","BadgeStatus",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Code","Code",System.Data.DbType.String,128));
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CustomerID","CustomerID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("EffectiveTime","EffectiveTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("ExpireTime","ExpireTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("GetReason","GetReason",System.Data.DbType.String,1024));
			DBMapping[1].Add(new DBMapping("IconUrl","IconUrl",System.Data.DbType.String,1024));
			DBMapping[1].Add(new DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[1].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[1].Add(new DBMapping("ResumeID","ResumeID",System.Data.DbType.Int64,8));
			DBMapping[2]=new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("MappingID","MappingID",System.Data.DbType.Int64,8));
		}

		#region entity method

		/// <summary>Gets a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="entityID">The EntityID</param>
		/// <returns>A E_CustomerBadgeInfoEntity.</returns>
		public virtual E_CustomerBadgeInfoEntity GetE_CustomerBadgeInfoEntityByID(string entityID)
		{
		    // Only EntityID is set on the new entity, and the others keep their defaults; the same
		    // object is passed on and returned, so whatever the get call writes into it reaches
		    // the caller.
		    E_CustomerBadgeInfoEntity item = new E_CustomerBadgeInfoEntity();
		    item.EntityID =entityID;
		    this.GetE_CustomerBadgeInfoEntity(item);
		    return item;
		}

		/// <summary>Gets a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="item">Filter Parameters</param>
		public virtual void GetE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item)
		{
			// IsAssignableFrom is called on the connection's runtime type with OracleConnection as
			// the argument, so it is true when the connection is an OracleConnection; any other
			// connection type, such as a SqlConnection, takes the else branch. A null dac or conn
			// throws NullReferenceException here.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// On Oracle the procedure is addressed inside the PKG_E_CUSTOMERBADGEINFO package,
				// here GETS_E_CUSTOMERBADGEINFO for a single record.
				base.GetByKey("PKG_E_CUSTOMERBADGEINFO.GETS_E_CUSTOMERBADGEINFO", item);
			}
			else
			{
				base.GetByKey("GetE_CustomerBadgeInfoEntity",item);
			}
		}

		/// <summary>Deletes a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="entityID">The EntityID</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Builds a key-only entity, as the get-by-ID helper does, and deletes through
			// RemoveE_CustomerBadgeInfoEntity, where the provider is chosen.
			E_CustomerBadgeInfoEntity item = new E_CustomerBadgeInfoEntity();
			item.EntityID =entityID;
			this.RemoveE_CustomerBadgeInfoEntity(item);
		}

		/// <summary>Deletes a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="item">Filter Parameters</param>
		public virtual void RemoveE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item)
		{
			// Same provider test as the get path: Oracle uses DEL_E_CUSTOMERBADGEINFO, and every
			// other connection uses DeleteE_CustomerBadgeInfoEntity.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				base.RemoveByKey("PKG_E_CUSTOMERBADGEINFO.DEL_E_CUSTOMERBADGEINFO", item);
			}
			else
			{
				base.RemoveByKey("DeleteE_CustomerBadgeInfoEntity", item);
			}
		}

		/// <summary>Insert a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="item">Filter Parameters</param>
		public virtual void InsertE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item)
		{
			// The whole entity goes to InsertEntity, and this method returns nothing, so any value
			// the insert produces can only come back through the item itself.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				base.InsertEntity("PKG_E_CUSTOMERBADGEINFO.INS_E_CUSTOMERBADGEINFO", item);
			}
			else
			{
				base.InsertEntity("InsertE_CustomerBadgeInfoEntity", item);
			}
		}

		/// <summary>Update a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="item">Filter Parameters</param>
		public virtual void UpdateE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item)
		{
			// Update follows the same split: UPD_E_CUSTOMERBADGEINFO on Oracle,
			// UpdateE_CustomerBadgeInfoEntity otherwise.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				base.UpdateByKey("PKG_E_CUSTOMERBADGEINFO.UPD_E_CUSTOMERBADGEINFO", item);
			}
			else
			{
				base.UpdateByKey("UpdateE_CustomerBadgeInfoEntity",item);
			}
		}
		#endregion

		#region collection method
		/// <summary>Gets a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="args">Filter Parameters</param>
		/// <returns>A collection of E_CustomerBadgeInfoEntity.</returns>
		public virtual List<E_CustomerBadgeInfoEntity> GetE_CustomerBadgeInfoCollection(Dictionary<string, object> args)
		{
			// An empty entity is passed to GetAllBySP together with the args dictionary of filter
			// values.
			E_CustomerBadgeInfoEntity item=new E_CustomerBadgeInfoEntity();

			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// The as cast yields null instead of throwing if GetAllBySP returns anything other
				// than a List of this entity type, so callers may receive null.
				return base.GetAllBySP("PKG_E_CUSTOMERBADGEINFO.GETM_E_CUSTOMERBADGEINFO", item, args) as List<E_CustomerBadgeInfoEntity>;
			}
			else
			{
				// The non-Oracle path calls GetE_CustomerBadgeInfoCollection by name, with the
				// same null-on-mismatch cast.
				return base.GetAllBySP("GetE_CustomerBadgeInfoCollection",item,args) as List<E_CustomerBadgeInfoEntity>;
			}
		}
		#endregion
	}
}
