/*
 * Maps the N_NewsTopicMapping table's twelve columns to entity properties for SQL Server, Oracle
 * and generic DbType providers, then runs get, delete, insert, update and list operations through
 * stored procedures. The constructor fills three numbered mapping sets per provider, and the
 * operations pass a procedure name and an entity to the inherited GetByKey, RemoveByKey,
 * InsertEntity, UpdateByKey and GetAllBySP. Each operation checks the runtime type of dac.conn to
 * choose between an Oracle package procedure and a plainly named procedure, so the DataAccess
 * assigned before any call decides which database is used.
 */
using System;
using System.Collections.Generic;
using System.Data;

using BelriFen.Obrenix.BusinessEntity;
using System.Reflection;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 数据库操作基类
	/// 对数据表N_NewsTopicMapping的操作
	/// 最近更新日期:2014/11/14 15:01:53
	/// </summary>
	public class N_NewsTopicMappingDBOBase : DBO
	{
		/// <summary>
		/// Fills the three mapping slots of each provider. Slot 0 pairs every column with its
		/// property, slot 1 pairs a parameter name with every property except MappingID, and slot 2
		/// holds only MappingID. A new column has to be added to each provider's slots in the same
		/// pattern, or that provider's mappings will differ from the others.
		/// </summary>
		public N_NewsTopicMappingDBOBase()
		{ 
			//初始化字段映射相关参数
			SqlDBMapping[0] = new DBMappingCollection();
			// Each entry gives a name, the entity property it binds to, the provider type and a
			// size. In slot 0 the name equals the column name and has no prefix.
			SqlDBMapping[0].Add(new SqlDBMapping("Code","Code",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("DisplayOrder","DisplayOrder",SqlDbType.Int,4));
			SqlDBMapping[0].Add(new SqlDBMapping("IsTop","IsTop",SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword","Keyword",SqlDbType.NVarChar,1024));
			// MappingID appears in slot 0 but is left out of slot 1 and given a slot of its own,
			// which separates it from the other eleven columns.
			SqlDBMapping[0].Add(new SqlDBMapping("MappingID","MappingID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("NewsID","NewsID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("ShowBigImage","ShowBigImage",SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("ShowSmallImage","ShowSmallImage",SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("TopicID","TopicID",SqlDbType.BigInt,8));
			// SQL Server parameter names carry the @ prefix. The second argument still names the
			// entity property, so the property names match slot 0.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@Code","Code",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DisplayOrder","DisplayOrder",SqlDbType.Int,4));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsTop","IsTop",SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword","Keyword",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@NewsID","NewsID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@ShowBigImage","ShowBigImage",SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@ShowSmallImage","ShowSmallImage",SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@TopicID","TopicID",SqlDbType.BigInt,8));
			// Slot 2 holds MappingID alone, using the same @ naming as slot 1.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@MappingID","MappingID",SqlDbType.BigInt,8));
		
			//初始化字段映射相关参数
			OracleDBMapping[0] = new DBMappingCollection();
			// Oracle uses OracleType.Number for the columns declared BigInt on SQL Server, and
			// Int32 for DisplayOrder.
			OracleDBMapping[0].Add(new OracleDBMapping("Code","Code",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("DisplayOrder","DisplayOrder",System.Data.OracleClient.OracleType.Int32,4));
			// The columns that are Bit on SQL Server (IsTop, ShowBigImage, ShowSmallImage) are
			// declared here as Char of length 1 rather than as a bit type.
			OracleDBMapping[0].Add(new OracleDBMapping("IsTop","IsTop",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword","Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("MappingID","MappingID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("NewsID","NewsID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("ShowBigImage","ShowBigImage",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("ShowSmallImage","ShowSmallImage",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("TopicID","TopicID",System.Data.OracleClient.OracleType.Number,8));
			
			OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names use a V_ prefix instead of @, again leaving MappingID for
			// slot 2.
			OracleDBMapping[1].Add(new OracleDBMapping("V_Code","Code",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DisplayOrder","DisplayOrder",System.Data.OracleClient.OracleType.Int32,4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsTop","IsTop",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword","Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_NewsID","NewsID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ShowBigImage","ShowBigImage",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ShowSmallImage","ShowSmallImage",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TopicID","TopicID",System.Data.OracleClient.OracleType.Number,8));
			
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_MappingID","MappingID",System.Data.OracleClient.OracleType.Number,8));
			
			// The generic DbType set uses bare names in every slot, with Int64 for the BigInt
			// columns and Boolean for the bit columns.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("Code","Code",System.Data.DbType.String,128));
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("DisplayOrder","DisplayOrder",System.Data.DbType.Int32,4));
			DBMapping[0].Add(new DBMapping("IsTop","IsTop",System.Data.DbType.Boolean,1));
			DBMapping[0].Add(new DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[0].Add(new DBMapping("MappingID","MappingID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("NewsID","NewsID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[0].Add(new DBMapping("ShowBigImage","ShowBigImage",System.Data.DbType.Boolean,1));
			DBMapping[0].Add(new DBMapping("ShowSmallImage","ShowSmallImage",System.Data.DbType.Boolean,1));
			DBMapping[0].Add(new DBMapping("TopicID","TopicID",System.Data.DbType.Int64,8));
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("Code","Code",System.Data.DbType.String,128));
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("DisplayOrder","DisplayOrder",System.Data.DbType.Int32,4));
			DBMapping[1].Add(new DBMapping("IsTop","IsTop",System.Data.DbType.Boolean,1));
			DBMapping[1].Add(new DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[1].Add(new DBMapping("NewsID","NewsID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[1].Add(new DBMapping("ShowBigImage","ShowBigImage",System.Data.DbType.Boolean,1));
			DBMapping[1].Add(new DBMapping("ShowSmallImage","ShowSmallImage",System.Data.DbType.Boolean,1));
			DBMapping[1].Add(new DBMapping("TopicID","TopicID",System.Data.DbType.Int64,8));
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("MappingID","MappingID",System.Data.DbType.Int64,8));
		}
		
		/// <summary>
		/// Builds an entity carrying only the given EntityID, loads it through
		/// GetN_NewsTopicMappingEntity, and returns that same instance. The ID string is not
		/// checked here, so a null or empty value is passed on unchanged.
		/// </summary>
		public virtual N_NewsTopicMappingEntity GetN_NewsTopicMappingEntityByID(string entityID)
		{
			N_NewsTopicMappingEntity item = new N_NewsTopicMappingEntity();
			item.EntityID = entityID;
			GetN_NewsTopicMappingEntity(item);
            return item;
		}
		
		/// <summary>
		/// Hands the entity to GetByKey with the package procedure name on Oracle or the plain
		/// procedure name otherwise. Nothing is returned, so the caller reads the result back from
		/// the same item.
		/// </summary>
		public virtual void GetN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item)
		{
            
            // IsAssignableFrom is true when the connection's runtime type is OracleConnection or a
            // type that OracleConnection derives from. Any other connection, for example a
            // SqlConnection, takes the else branch.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                GetByKey("PKG_N_NEWSTOPICMAPPING.GETS_N_NEWSTOPICMAPPING",item);
            }
            else
            {
                GetByKey("GetN_NewsTopicMappingEntity",item);
            }
		}
		
		/// <summary>
		/// Deletes by ID by wrapping the ID in a fresh entity, so only EntityID is set when
		/// RemoveByKey runs.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			N_NewsTopicMappingEntity item = new N_NewsTopicMappingEntity();
			item.EntityID = entityID;
			RemoveN_NewsTopicMappingEntity(item);
		}
		
		public virtual void RemoveN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item)
		{
            
            
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle deletes go through the DEL procedure of the PKG_N_NEWSTOPICMAPPING
                // package, while other providers call DeleteN_NewsTopicMappingEntity.
                RemoveByKey("PKG_N_NEWSTOPICMAPPING.DEL_N_NEWSTOPICMAPPING",item);
            }
            else
            {
                RemoveByKey("DeleteN_NewsTopicMappingEntity",item);
            }
		}
		
		/// <summary>
		/// Passes the caller's own entity to InsertEntity, so any value set on it during the insert
		/// is visible to the caller afterwards.
		/// </summary>
		public virtual void InsertN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item)
		{
            
            
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                InsertEntity("PKG_N_NEWSTOPICMAPPING.INS_N_NEWSTOPICMAPPING",item);
            }
            else
            {
                InsertEntity("InsertN_NewsTopicMappingEntity",item);
            }
		}
		
		/// <summary>
		/// Update follows the same provider switch and chooses the UPD package procedure on Oracle.
		/// </summary>
		public virtual void UpdateN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item)
		{
            
            
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                UpdateByKey("PKG_N_NEWSTOPICMAPPING.UPD_N_NEWSTOPICMAPPING",item);
            }
            else
            {
                UpdateByKey("UpdateN_NewsTopicMappingEntity",item);
            }
		}
		
		/// <summary>
		/// Lists mappings by passing an empty entity m, together with args forwarded untouched, to
		/// GetAllBySP. The object it returns is cast to List&lt;N_NewsTopicMappingEntity&gt;, which
		/// throws InvalidCastException for any other type, while a null result passes the cast and
		/// is returned as null.
		/// </summary>
		public virtual List<N_NewsTopicMappingEntity> GetN_NewsTopicMappingCollection(Dictionary<string, object> args)
		{
			N_NewsTopicMappingEntity m = new N_NewsTopicMappingEntity();
			
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                return (List<N_NewsTopicMappingEntity>)GetAllBySP("PKG_N_NEWSTOPICMAPPING.GETM_N_NEWSTOPICMAPPING",m,args);
            }
            else
            {
                return (List<N_NewsTopicMappingEntity>)GetAllBySP("GetN_NewsTopicMappingCollection",m,args);
            }
		}
	}

    /// <summary>
    /// 数据库操作类
    /// 对数据表N_NewsTopicMapping的操作
    /// 最近更新日期:2014/11/14 15:01:53
    /// </summary>
    public class N_NewsTopicMappingDBO : N_NewsTopicMappingDBOBase
    {
        /// <summary>
        /// Only the base constructor's mappings are set up here, and dac is left as the base
        /// classes leave it.
        /// </summary>
        public N_NewsTopicMappingDBO()
        { 
        }

        /// <summary>
        /// Binds the given DataAccess. Its connection type later selects the Oracle or non-Oracle
        /// procedures, and it is the same object whose Scope the service layer checks.
        /// </summary>
        public N_NewsTopicMappingDBO(DataAccess dac)
        {
            this.dac = dac;
        }
    }
}
