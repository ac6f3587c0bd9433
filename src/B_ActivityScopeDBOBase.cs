/*
 * Maps the activity scope entity to database columns and stored-procedure parameters, and carries
 * out its get, delete, insert, update and list operations through the inherited DBO helpers
 * GetByKey, RemoveByKey, InsertEntity, UpdateByKey and GetAllBySP. The base class constructor
 * fills three parallel mapping sets for each of the SQL Server, Oracle and generic DbType
 * providers. Each operation picks either an Oracle package procedure or a plain procedure name
 * from the runtime type of dac.conn, then hands the entity to the helper. The derived
 * B_ActivityScopeDBO only adds constructors, one of which stores the caller's DataAccess for the
 * data methods to read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	
	public class B_ActivityScopeDBOBase : DBO
	{
	
		/// <summary>
		/// Runs before any subclass constructor body, so the mappings exist by the time
		/// B_ActivityScopeDBO(DataAccess) sets dac. Index 0 of each array lists all nine fields,
		/// index 1 the eight fields other than ScopeID, and index 2 holds ScopeID alone.
		/// </summary>
		public B_ActivityScopeDBOBase()
		{
			// SQL Server set 0 uses bare column names, while sets 1 and 2 use @-prefixed names; in
			// every entry the second argument is the field name without any prefix.
			SqlDBMapping[0]=new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("ActivityID", "ActivityID",SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime",SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID",SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType",SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CustomerType", "CustomerType",SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("LevelID", "LevelID",SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark",SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("ScopeCode", "ScopeCode",SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("ScopeID", "ScopeID",SqlDbType.BigInt, 8));

			// ScopeID is absent here and appears only in set 2, so a new column has to be added to
			// sets 0 and 1 of all three providers.
			SqlDBMapping[1]=new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@ActivityID", "ActivityID",SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime",SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID",SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType",SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerType", "CustomerType",SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@LevelID", "LevelID",SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark",SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@ScopeCode", "ScopeCode",SqlDbType.NVarChar, 128));


			SqlDBMapping[2]=new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@ScopeID", "ScopeID",SqlDbType.BigInt, 8));
			
			// The Oracle sets mirror the SQL Server layout, with OracleType.Number in place of
			// BigInt and a V_ prefix on parameter names instead of @.
			OracleDBMapping[0]=new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("ActivityID", "ActivityID",OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime",OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID",OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType",OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CustomerType", "CustomerType",OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("LevelID", "LevelID",OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark",OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("ScopeCode", "ScopeCode",OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("ScopeID", "ScopeID",OracleType.Number, 8));

			OracleDBMapping[1]=new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_ActivityID", "ActivityID",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime",OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerType", "CustomerType",OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_LevelID", "LevelID",OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark",OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ScopeCode", "ScopeCode",OracleType.NVarChar, 128));


			OracleDBMapping[2]=new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_ScopeID", "ScopeID" ,OracleType.Number , 8 ));
			
			// The generic DbType sets use Int64 and String and carry no prefix in any set, so
			// every name equals its column name.
			DBMapping[0]=new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("ActivityID", "ActivityID",DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime",DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID",DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType",DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerType", "CustomerType",DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("LevelID", "LevelID",DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark",DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("ScopeCode", "ScopeCode",DbType.String, 128));
            DBMapping[0].Add(new DBMapping("ScopeID", "ScopeID",DbType.Int64, 8));

			DBMapping[1]=new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("ActivityID", "ActivityID",DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime",DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID",DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType",DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerType", "CustomerType",DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("LevelID", "LevelID",DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark",DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("ScopeCode", "ScopeCode",DbType.String, 128));


			DBMapping[2]=new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("ScopeID", "ScopeID",DbType.Int64, 8));
			}
		
		
		/// <summary>
		/// 查询实体
		/// </summary>
		public virtual B_ActivityScopeEntity GetB_ActivityScopeEntityByID(string entityID)
		{
			// Only EntityID is set before the lookup, and the same instance is passed to the
			// lookup and returned as is.
			B_ActivityScopeEntity item=new B_ActivityScopeEntity();
			item.EntityID=entityID;
			this.GetB_ActivityScopeEntity(item);
			return (B_ActivityScopeEntity)item;
		}
		
		/// <summary>
		/// 按主键查询实体
		/// </summary>
		public virtual void GetB_ActivityScopeEntity(B_ActivityScopeEntity item)
		{
			// This is true when the connection's runtime type is OracleConnection or a base type
			// of it; in that case the PKG_B_ACTIVITYSCOPE package procedure is used, and otherwise
			// the plain procedure name. The remove, insert, update and list methods repeat the
			// same test and naming pattern.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				GetByKey("PKG_B_ACTIVITYSCOPE.GETS_B_ACTIVITYSCOPE",item);
			}
			else
			{
				GetByKey("GetB_ActivityScopeEntity",item);
			}
			}
		
		/// <summary>
		/// 删除实体
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Builds an entity holding only the ID, so callers can delete by ID without loading
			// the row first.
			B_ActivityScopeEntity item=new B_ActivityScopeEntity();
			item.EntityID=entityID;
			this.RemoveB_ActivityScopeEntity(item);
		}
		
		/// <summary>
		/// 删除实体
		/// </summary>
		public virtual void RemoveB_ActivityScopeEntity(B_ActivityScopeEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				RemoveByKey("PKG_B_ACTIVITYSCOPE.DEL_B_ACTIVITYSCOPE",item);
			}
			else
			{
				RemoveByKey("DeleteB_ActivityScopeEntity", item);
			}
			}
		
		/// <summary>
		/// 插入实体
		/// </summary>
		public virtual void InsertB_ActivityScopeEntity(B_ActivityScopeEntity item)
		{
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				InsertEntity("PKG_B_ACTIVITYSCOPE.INS_B_ACTIVITYSCOPE",item );
			}
            else
			{
				InsertEntity("InsertB_ActivityScopeEntity",item);
			}
			}
		
		/// <summary>
		/// 更新实体
		/// </summary>
		public virtual void UpdateB_ActivityScopeEntity(B_ActivityScopeEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				UpdateByKey ("PKG_B_ACTIVITYSCOPE.UPD_B_ACTIVITYSCOPE", item);
			}
			else
			{
				UpdateByKey("UpdateB_ActivityScopeEntity",item);
			}
		}
		
		public virtual List<B_ActivityScopeEntity> GetB_ActivityScopeCollection(Dictionary<string, object> args)
		{
			// A fresh entity is passed to GetAllBySP together with args, and the returned value is
			// cast to List<B_ActivityScopeEntity>; args is passed through exactly as the caller
			// gave it, whether empty or null.
			B_ActivityScopeEntity item=new B_ActivityScopeEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				return (List<B_ActivityScopeEntity>)GetAllBySP("PKG_B_ACTIVITYSCOPE.GETM_B_ACTIVITYSCOPE", item, args);
			}
			else
			{
				return (List<B_ActivityScopeEntity>)GetAllBySP("GetB_ActivityScopeCollection",item, args);
			}
		}
	}
	

	/// <summary>
	/// Adds no behaviour of its own, since all mappings and operations come from
	/// B_ActivityScopeDBOBase.
	/// </summary>
	public class B_ActivityScopeDBO : B_ActivityScopeDBOBase
	{
		/// <summary>
		/// dac is not assigned here, so it has to be set by other means before any data method
		/// runs.
		/// </summary>
		public B_ActivityScopeDBO()
		{
		}
		
		public B_ActivityScopeDBO(DataAccess dac)
		{
			// dac is stored without a null check; the service base passes its own dac in every
			// call it makes.
			this.dac=dac;
		}
	}
}
