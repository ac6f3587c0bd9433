/*
 * Binds an ad-position entity to stored-procedure parameters and runs its single-row read, delete,
 * insert and update, plus a collection read. The constructor fills three parameter-mapping tables:
 * one for SqlClient, one for OracleClient and one of provider-neutral DbType entries. Each table
 * is split into insert, update and key sets. Every data method first checks the runtime type of
 * dac.conn, then names either a procedure in the PKG_A_ADSPOSITION Oracle package or a plainly
 * named procedure, and hands the entity to an inherited DBO helper. dac must be set before any
 * data method is called, since each one reads dac.conn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Data.Common;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// A_AdsPositionEntity数据层基类
	/// </summary>
	public class A_AdsPositionDBOBase : DBO
	{
		/// <summary>
		/// Each table is indexed by DBCommonType. The insert set lists all sixteen columns
		/// including PositionID, the update set lists the fifteen non-key columns, and the key set
		/// holds PositionID alone; this layout is the same in all three tables.
		/// </summary>
		public A_AdsPositionDBOBase()
		{	
			#region SqlDBMapping
		// Each entry gives a parameter name, the entity field it reads, the provider type and a
		// size: 8 for BigInt and Money, 21 for DateTime, 1 for Bit, and the NVarChar length
		// otherwise. SqlClient insert names carry no "@" prefix, while the update and key names
		// below do.
		SqlDBMapping[(int)DBCommonType.InsertType] = new DBMappingCollection();
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("IsEnable","IsEnable",SqlDbType.Bit,1));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("PosDesc","PosDesc",SqlDbType.NVarChar,1024));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("PosHeight","PosHeight",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("PosImage","PosImage",SqlDbType.NVarChar,1024));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("PositionCode","PositionCode",SqlDbType.NVarChar,128));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("PositionID","PositionID",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("PositionInfo","PositionInfo",SqlDbType.NVarChar,1024));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("PositionType","PositionType",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("PosWidth","PosWidth",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("Price","Price",SqlDbType.Money,8));
		// Remark is the widest text column at 4000; A_AdsPositionDBO also uses it on a spare
		// entity to return the paged record count.
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("Unit","Unit",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("UpdateTime","UpdateTime",SqlDbType.DateTime,21));
		SqlDBMapping[(int)DBCommonType.InsertType].Add(new SqlDBMapping("UpdatorID","UpdatorID",SqlDbType.BigInt,8));

		
		// The update set leaves out PositionID, so that column is bound only through the key set
		// that follows.
		SqlDBMapping[(int)DBCommonType.UpdateType] = new DBMappingCollection();
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@IsEnable","IsEnable",SqlDbType.Bit,1));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@PosDesc","PosDesc",SqlDbType.NVarChar,1024));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@PosHeight","PosHeight",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@PosImage","PosImage",SqlDbType.NVarChar,1024));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@PositionCode","PositionCode",SqlDbType.NVarChar,128));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@PositionInfo","PositionInfo",SqlDbType.NVarChar,1024));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@PositionType","PositionType",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@PosWidth","PosWidth",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@Price","Price",SqlDbType.Money,8));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@Unit","Unit",SqlDbType.BigInt,8));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@UpdateTime","UpdateTime",SqlDbType.DateTime,21));
		SqlDBMapping[(int)DBCommonType.UpdateType].Add(new SqlDBMapping("@UpdatorID","UpdatorID",SqlDbType.BigInt,8));

		
		SqlDBMapping[(int)DBCommonType.KeyType] = new DBMappingCollection();
		SqlDBMapping[(int)DBCommonType.KeyType].Add(new SqlDBMapping("@PositionID","PositionID",SqlDbType.BigInt,8));	

			#endregion
			
			#region OracleDBMapping
		// The Oracle sets mirror the SqlClient ones with different types: BigInt and Money columns
		// become OracleType.Number, and the Bit flag IsEnable becomes a one-character Char. Insert
		// names carry no prefix, while update and key names start with "V_".
		OracleDBMapping[(int)DBCommonType.InsertType] = new DBMappingCollection();
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("IsEnable","IsEnable",OracleType.Char,1));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("PosDesc","PosDesc",OracleType.NVarChar,1024));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("PosHeight","PosHeight",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("PosImage","PosImage",OracleType.NVarChar,1024));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("PositionCode","PositionCode",OracleType.NVarChar,128));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("PositionID","PositionID",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("PositionInfo","PositionInfo",OracleType.NVarChar,1024));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("PositionType","PositionType",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("PosWidth","PosWidth",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("Price","Price",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("Unit","Unit",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("UpdateTime","UpdateTime",OracleType.DateTime,21));
		OracleDBMapping[(int)DBCommonType.InsertType].Add(new OracleDBMapping("UpdatorID","UpdatorID",OracleType.Number,8));

		
		OracleDBMapping[(int)DBCommonType.UpdateType] = new DBMappingCollection();
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_IsEnable","IsEnable",OracleType.Char,1));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_PosDesc","PosDesc",OracleType.NVarChar,1024));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_PosHeight","PosHeight",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_PosImage","PosImage",OracleType.NVarChar,1024));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_PositionCode","PositionCode",OracleType.NVarChar,128));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_PositionInfo","PositionInfo",OracleType.NVarChar,1024));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_PositionType","PositionType",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_PosWidth","PosWidth",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_Price","Price",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_Unit","Unit",OracleType.Number,8));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_UpdateTime","UpdateTime",OracleType.DateTime,21));
		OracleDBMapping[(int)DBCommonType.UpdateType].Add(new OracleDBMapping("V_UpdatorID","UpdatorID",OracleType.Number,8));

		OracleDBMapping[(int)DBCommonType.KeyType] = new DBMappingCollection();
		OracleDBMapping[(int)DBCommonType.KeyType].Add(new OracleDBMapping("V_PositionID","PositionID",OracleType.Number,8));	

			#endregion
			
			//for 直连SQL
			#region dictionary
		DBMapping[(int)DBCommonType.InsertType] = new DBMappingCollection();
		// Unlike the two provider-specific tables, every parameter name here, update and key
		// included, is the bare column name. Types are Int64 for the BigInt columns, Boolean for
		// IsEnable and Currency for Price.
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("IsEnable","IsEnable",DbType.Boolean,1));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("PosDesc","PosDesc",DbType.String,1024));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("PosHeight","PosHeight",DbType.Int64,8));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("PosImage","PosImage",DbType.String,1024));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("PositionCode","PositionCode",DbType.String,128));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("PositionID","PositionID",DbType.Int64,8));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("PositionInfo","PositionInfo",DbType.String,1024));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("PositionType","PositionType",DbType.Int64,8));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("PosWidth","PosWidth",DbType.Int64,8));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("Price","Price",DbType.Currency,8));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("Remark","Remark",DbType.String,4000));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("Unit","Unit",DbType.Int64,8));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21));
		DBMapping[(int)DBCommonType.InsertType].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));

		
		DBMapping[(int)DBCommonType.UpdateType] = new DBMappingCollection();
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("IsEnable","IsEnable",DbType.Boolean,1));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("PosDesc","PosDesc",DbType.String,1024));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("PosHeight","PosHeight",DbType.Int64,8));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("PosImage","PosImage",DbType.String,1024));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("PositionCode","PositionCode",DbType.String,128));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("PositionInfo","PositionInfo",DbType.String,1024));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("PositionType","PositionType",DbType.Int64,8));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("PosWidth","PosWidth",DbType.Int64,8));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("Price","Price",DbType.Currency,8));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("Remark","Remark",DbType.String,4000));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("Unit","Unit",DbType.Int64,8));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21));
		DBMapping[(int)DBCommonType.UpdateType].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));

		DBMapping[(int)DBCommonType.KeyType] = new DBMappingCollection();
		DBMapping[(int)DBCommonType.KeyType].Add(new DBMapping("PositionID","PositionID",DbType.Int64,8));	

		#endregion


		}
		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual A_AdsPositionEntity GetA_AdsPositionEntityByID(string entityID)
		{
			// Builds an entity carrying only EntityID and passes it to GetA_AdsPositionEntity. The
			// same instance is returned afterwards, not a new one.
			A_AdsPositionEntity item=new A_AdsPositionEntity();
			item.EntityID=entityID;
			GetA_AdsPositionEntity(item);
			return item;
			
		}
		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual void GetA_AdsPositionEntity(A_AdsPositionEntity item)
		{
		    // IsAssignableFrom is true only when the connection's runtime type is OracleConnection
		    // or one of its base classes, so SqlConnection and other providers take the else
		    // branch. A null dac or dac.conn throws NullReferenceException here.
		    if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
    	    {
		        GetByKey("PKG_A_ADSPOSITION.GETS_A_ADSPOSITION", item);
		    }
		    else
		    {
		        GetByKey("GetA_AdsPositionEntity", item);
		    }
		}


        /// <summary>
        /// A_AdsPositionEntity
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Same pattern as the ID read: only EntityID is set before the entity goes to the
            // delete by key.
            A_AdsPositionEntity item = new A_AdsPositionEntity();
            item.EntityID = entityID;
            RemoveA_AdsPositionEntity(item);
        }

		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual void RemoveA_AdsPositionEntity(A_AdsPositionEntity item)
		{
		    // Uses the same provider test as the read, so the Oracle and non-Oracle procedure
		    // names must be kept in step if either is renamed.
		    if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
    	    {
		        RemoveByKey("PKG_A_ADSPOSITION.DEL_A_ADSPOSITION", item);
		    }
		    else
		    {
		        RemoveByKey("DeleteA_AdsPositionEntity", item);
		    }
		}
		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual void InsertA_AdsPositionEntity(A_AdsPositionEntity item)
		{
		    // Insert hands over the whole entity, including PositionID, which appears in every
		    // insert mapping set.
		    if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
    	    {
		        InsertEntity("PKG_A_ADSPOSITION.INS_A_ADSPOSITION", item);
		    }
		    else
		    {
		        InsertEntity("InsertA_AdsPositionEntity", item);
		    }
		}
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual void UpdateA_AdsPositionEntity(A_AdsPositionEntity item)
		{	
		    // A_AdsPositionDBO overrides this method without calling it, so through that subclass
		    // both providers call UpdateA_AdsPositionEntityContainNull instead of these
		    // procedures.
		    if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
    	    {
		        base.UpdateByKey("PKG_A_ADSPOSITION.UPD_A_ADSPOSITION", item);
		    }
		    else
		    {
                base.UpdateByKey("UpdateA_AdsPositionEntity", item);
		    }
        }

        /// <summary>
        /// A_AdsPositionEntity
        /// </summary>
        public virtual List<A_AdsPositionEntity> GetA_AdsPositionCollection(Dictionary<string, object> args)
        {
            // An empty entity goes to GetAllBySP along with args, and the result is cast to
            // List<A_AdsPositionEntity>; any other returned type throws InvalidCastException.
            // Paged requests are handled by A_AdsPositionDBO and do not reach here.
            A_AdsPositionEntity item = new A_AdsPositionEntity();
		    if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
    	    {
                return (List<A_AdsPositionEntity>)GetAllBySP("PKG_A_ADSPOSITION.GETM_A_ADSPOSITION", item, args);
		    }
		    else
		    {
                return (List<A_AdsPositionEntity>)GetAllBySP("GetA_AdsPositionCollection", item, args);
		    }
        }
	}	
}
