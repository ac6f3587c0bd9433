/*
 * Builds parameter-to-column maps for a news-topic table in three flavours (SQL Server, Oracle and
 * generic DbType), and routes fetch, insert, update, delete and list calls to stored procedures
 * through inherited helpers. The constructor fills slots 0, 1 and 2 of each mapping array. Slot 0
 * lists every column including TopicID, slot 1 lists every column except TopicID, and slot 2 holds
 * TopicID alone. Each data method checks the connection type, picks an Oracle package procedure
 * name or a plain procedure name, and hands the entity to the matching base call. The ByID helpers
 * build a new entity whose EntityID carries the key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Holds the mappings and the procedure routing; the subclass below adds the constructors,
	/// including one that takes the DataAccess stored in dac.
	/// </summary>
	public class N_NewsTopicInfoDBOBase : DBO
	{
    	/// <summary>
    	/// All nine collections are rebuilt on every construction, so each DBO instance carries its
    	/// own maps. The three vendor sets list the same columns with matching size values, so
    	/// adding or retyping a column means editing it in every vendor set of each slot it belongs
    	/// to.
    	/// </summary>
    	public N_NewsTopicInfoDBOBase()
        {
            //以下为SQL语句映射	
            #region SQL_MAP_Insert
            SqlDBMapping[0] = new DBMappingCollection();
            // Slot 0 uses bare parameter names and, unlike slot 1, includes TopicID, so the key is
            // among the mapped values.
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DisplayOrder", "DisplayOrder", SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("PositionID", "PositionID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("TopicCode", "TopicCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("TopicDesc", "TopicDesc", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("TopicID", "TopicID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("TopicName", "TopicName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("TopicStatus", "TopicStatus", SqlDbType.BigInt, 8));
			#endregion
            
            #region SQL_MAP_Update
            SqlDBMapping[1] = new DBMappingCollection();
			// Slot 1 prefixes SQL Server parameter names with @ and leaves out TopicID. The second
			// argument still names the entity column, so renaming a procedure parameter changes
			// only the first string.
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DisplayOrder", "DisplayOrder", SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@PositionID", "PositionID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@TopicCode", "TopicCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@TopicDesc", "TopicDesc", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@TopicName", "TopicName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@TopicStatus", "TopicStatus", SqlDbType.BigInt, 8));
			#endregion
			
			#region SQL_MAP_RemoveByKey
			SqlDBMapping[2] = new DBMappingCollection();
			// Slot 2 maps only the key column.
			SqlDBMapping[2].Add(new SqlDBMapping("@TopicID", "TopicID", SqlDbType.BigInt, 8));
			#endregion


            #region ORACLE_MAP_Insert
            OracleDBMapping[0] = new DBMappingCollection();
            // Mirrors slot 0 above for Oracle: BigInt columns become OracleType.Number and the Int
            // column becomes OracleType.Int32.
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DisplayOrder", "DisplayOrder", OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ParentID", "ParentID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("PositionID", "PositionID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("TopicCode", "TopicCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("TopicDesc", "TopicDesc", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("TopicID", "TopicID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("TopicName", "TopicName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("TopicStatus", "TopicStatus", OracleType.Number, 8));
			#endregion
            
            #region ORACLE_MAP_Update
            OracleDBMapping[1] = new DBMappingCollection();
			// Oracle update names use a V_ prefix instead of @; TopicID is again left out, as in
			// the SQL Server update set.
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DisplayOrder", "DisplayOrder", OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PositionID", "PositionID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TopicCode", "TopicCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TopicDesc", "TopicDesc", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TopicName", "TopicName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TopicStatus", "TopicStatus", OracleType.Number, 8));
			#endregion
			
			#region ORACLE_MAP_RemoveByKey
			OracleDBMapping[2] = new DBMappingCollection();
			// The Oracle key parameter follows the same V_ naming as the update set.
			OracleDBMapping[2].Add(new OracleDBMapping("V_TopicID", "TopicID", OracleType.Number, 8));
			#endregion


            // 其他数据库暂用SQLSERVER的映射
            DBMapping[0] = new DBMappingCollection();
            // In the generic DbType set, BigInt columns become Int64 and NVarChar columns become
            // String; the column order matches the SQL Server set.
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DisplayOrder", "DisplayOrder", DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("PositionID", "PositionID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("TopicCode", "TopicCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("TopicDesc", "TopicDesc", DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("TopicID", "TopicID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("TopicName", "TopicName", DbType.String, 256));
			DBMapping[0].Add(new DBMapping("TopicStatus", "TopicStatus", DbType.Int64, 8));
            // Unlike SqlDBMapping[1], these names carry no @ prefix and equal the column names
            // exactly.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("DisplayOrder", "DisplayOrder", DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("PositionID", "PositionID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("TopicCode", "TopicCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("TopicDesc", "TopicDesc", DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("TopicName", "TopicName", DbType.String, 256));
			DBMapping[1].Add(new DBMapping("TopicStatus", "TopicStatus", DbType.Int64, 8));
            DBMapping[2] = new DBMappingCollection();
			// The generic key mapping likewise has no prefix.
			DBMapping[2].Add(new DBMapping("TopicID", "TopicID", DbType.Int64, 8));
        }

        /// <summary>
        /// Wraps the key in a new entity, lets GetN_NewsTopicInfoEntity work on it, and returns
        /// that same instance. Because the entity is created here, the result is never null, so a
        /// caller cannot test for null to spot a missing row.
        /// </summary>
        public virtual N_NewsTopicInfoEntity GetN_NewsTopicInfoEntityByID(String entityID)
        {
            N_NewsTopicInfoEntity entity = new N_NewsTopicInfoEntity();
            entity.EntityID = entityID;
            GetN_NewsTopicInfoEntity(entity);

            return entity;
        }
        /// <summary>
        /// The type test picks the Oracle package procedure when dac.conn is an OracleConnection;
        /// every other connection type, SQL Server included, gets the plain procedure name. The
        /// same test is repeated in all five data methods, so supporting another database means
        /// changing each of them.
        /// </summary>
        public virtual void GetN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item)
        {
            //防止存储过程配置出错
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The dotted name addresses a procedure inside an Oracle package.
                GetByKey("PKG_N_NEWSTOPICINFO.GETS_N_NEWSTOPICINFO", item);
            }
            else
            {
                GetByKey("GetN_NewsTopicInfoEntity", item);
            }


        }
        
        /// <summary>
        /// Only the key is set on the new entity before delegating, so the caller needs no loaded
        /// entity to delete a row.
        /// </summary>
        public virtual void RemoveEntityByID(String entityID)
        {
            N_NewsTopicInfoEntity entity = new N_NewsTopicInfoEntity();
            entity.EntityID = entityID;
            RemoveN_NewsTopicInfoEntity(entity);

        }
        
        /// <summary>
        /// The two procedure names differ in wording (DEL versus Delete), so renaming one does not
        /// imply renaming the other.
        /// </summary>
        public virtual void RemoveN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item)
        {
            //防止存储过程配置出错
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey ("PKG_N_NEWSTOPICINFO.DEL_N_NEWSTOPICINFO",item);
            }
            else
            {
                RemoveByKey("DeleteN_NewsTopicInfoEntity", item);
            }


        }
        
        /// <summary>
        /// Nothing is returned here; any values InsertEntity writes back into item are what the
        /// service layer hands back to its caller.
        /// </summary>
        public virtual void InsertN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item)
        {
            //防止存储过程配置出错
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_N_NEWSTOPICINFO.INS_N_NEWSTOPICINFO",item);
            }
            else
            {
                InsertEntity("InsertN_NewsTopicInfoEntity", item);
            }


        }
        
        /// <summary>
        /// Updates go through UpdateByKey with the whole item; the Oracle and plain procedure names
        /// must both exist under these exact names.
        /// </summary>
        public virtual void UpdateN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item)
        {
            //防止存储过程配置出错
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection))) 
            {
                UpdateByKey("PKG_N_NEWSTOPICINFO.UPD_N_NEWSTOPICINFO", item);
            }
            else 
            {
                UpdateByKey("UpdateN_NewsTopicInfoEntity", item);
            }


        }

        /// <summary>
        /// An empty entity is passed to GetAllBySP alongside the args dictionary. The cast throws
        /// InvalidCastException if the returned object is not a List of this entity type, and a
        /// null result passes through the cast as null.
        /// </summary>
        public virtual List<N_NewsTopicInfoEntity> GetN_NewsTopicInfoCollection(Dictionary<String, Object> args)
        {
            N_NewsTopicInfoEntity entity = new N_NewsTopicInfoEntity();
            //防止存储过程配置出错
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return (List<N_NewsTopicInfoEntity>)GetAllBySP("PKG_N_NEWSTOPICINFO.GETM_N_NEWSTOPICINFO", entity, args);
            }
            else
            {
                return (List<N_NewsTopicInfoEntity>)GetAllBySP("GetN_NewsTopicInfoCollection", entity, args);
            }

                        

        }

	}

    /// <summary>
    /// 数据库操作对象（ORM层）
    /// 继承N_NewsTopicInfoDBOBase类，如果框架提供的自动生成的方法不能满足您的要求可以在这里补充更多方法
    /// 重生成时不会对该文件进行替换，请放心添加您自己的方法
    /// </summary>
	public class N_NewsTopicInfoDBO : N_NewsTopicInfoDBOBase
	{
		/// <summary>
		/// The base constructor builds all mappings; this form does not assign dac itself.
		/// </summary>
		public N_NewsTopicInfoDBO()
			: base()
		{

		}
		
		/// <summary>
		/// base() runs first, so the mappings exist before dac is set to the caller's DataAccess.
		/// The service layer builds every DBO this way, so DBO and service use the same dac.
		/// </summary>
		public N_NewsTopicInfoDBO(DataAccess dac) : base()
		{
			this.dac = dac;
		}

      
	}

}
