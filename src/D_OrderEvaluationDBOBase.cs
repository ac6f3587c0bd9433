/*
 * Maps the fields of D_OrderEvaluationEntity to procedure parameters for SQL Server, Oracle and
 * generic ADO.NET, and wraps the DBO helpers GetByKey, RemoveByKey, InsertEntity, UpdateByKey and
 * GetAllBySP for single-row and list access. The constructor fills three mapping sets per
 * provider. Every data method then checks the runtime type of dac.conn and passes an Oracle
 * package procedure name for an OracleConnection, or a plain procedure name otherwise. The ByID
 * methods build an entity carrying only the key and delegate to the entity-based methods. All
 * methods are virtual, and D_OrderEvaluationDBO replaces the insert and list queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_OrderEvaluation
    /// </summary>
    public class D_OrderEvaluationDBOBase : BelriFen.FrameWork.DAService.DBO
    {

		/// <summary>
		/// Each provider gets three collections: set 0 lists all twelve fields under bare names,
		/// including EvaluationID; set 1 lists the eleven fields other than EvaluationID under the
		/// provider's parameter names; set 2 holds EvaluationID alone. A new column has to be added
		/// to every collection that should carry it, for all three providers.
		/// </summary>
		public D_OrderEvaluationDBOBase() 
		{			
			//SqlServer参数绑定
			SqlDBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			// Each entry pairs a database-side name (first argument) with the entity field name
			// (second), a provider type and a size: 8 for 64-bit integers, the column length for
			// strings (128, 1024), 21 for dates.
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("EvaluationCode", "EvaluationCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("EvaluationDesc", "EvaluationDesc", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("EvaluationID", "EvaluationID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("EvaluationObject", "EvaluationObject", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("EvaluationObjectType", "EvaluationObjectType", SqlDbType.BigInt, 8));
			// SQL Server stores both flags as Bit with size 1.
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("IsDeleted", "IsDeleted", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("IsShow", "IsShow", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("OrderID", "OrderID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8));

			SqlDBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			// SQL Server parameter names take the @ prefix; EvaluationID is left out of this set.
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@EvaluationCode", "EvaluationCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@EvaluationDesc", "EvaluationDesc", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@EvaluationObject", "EvaluationObject", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@EvaluationObjectType", "EvaluationObjectType", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@IsDeleted", "IsDeleted", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@IsShow", "IsShow", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@OrderID", "OrderID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8));

			SqlDBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			// The key set: EvaluationID is the only field named here, matching the single-key Get,
			// Remove and Update helpers.
			SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@EvaluationID", "EvaluationID", SqlDbType.BigInt, 8));
			
			//Oracle参数绑定
			OracleDBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("EvaluationCode", "EvaluationCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("EvaluationDesc", "EvaluationDesc", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("EvaluationID", "EvaluationID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("EvaluationObject", "EvaluationObject", OracleType.Number, 8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("EvaluationObjectType", "EvaluationObjectType", OracleType.Number, 8));
			// On Oracle the flags map to a one-character Char column, not a boolean type.
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("IsDeleted", "IsDeleted", OracleType.Char, 1));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("IsShow", "IsShow", OracleType.Char, 1));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("OrderID", "OrderID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ParentID", "ParentID", OracleType.Number, 8));

			OracleDBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			// Oracle parameter names use the V_ prefix where SQL Server uses @; field names in the
			// second argument stay the same.
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_EvaluationCode", "EvaluationCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_EvaluationDesc", "EvaluationDesc", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_EvaluationObject", "EvaluationObject", OracleType.Number, 8));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_EvaluationObjectType", "EvaluationObjectType", OracleType.Number, 8));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_IsDeleted", "IsDeleted", OracleType.Char, 1));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_IsShow", "IsShow", OracleType.Char, 1));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_OrderID", "OrderID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ParentID", "ParentID", OracleType.Number, 8));

			OracleDBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_EvaluationID", "EvaluationID", OracleType.Number, 8));
			
			//ADO.NET参数绑定
			DBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			// The generic set uses DbType: Int64 where SQL Server has BigInt and Oracle has
			// Number, String for the text columns.
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationCode", "EvaluationCode", DbType.String, 128));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationDesc", "EvaluationDesc", DbType.String, 1024));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationID", "EvaluationID", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationObject", "EvaluationObject", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationObjectType", "EvaluationObjectType", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("IsShow", "IsShow", DbType.Boolean, 1));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("OrderID", "OrderID", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ParentID", "ParentID", DbType.Int64, 8));

            DBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // Unlike SQL Server and Oracle, set 1 here uses bare names without a prefix, the same
            // as set 0 minus EvaluationID.
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationCode", "EvaluationCode", DbType.String, 128));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationDesc", "EvaluationDesc", DbType.String, 1024));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationObject", "EvaluationObject", DbType.Int64, 8));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationObjectType", "EvaluationObjectType", DbType.Int64, 8));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("IsShow", "IsShow", DbType.Boolean, 1));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("OrderID", "OrderID", DbType.Int64, 8));
            DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ParentID", "ParentID", DbType.Int64, 8));

            DBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // The generic key set likewise names only EvaluationID, unprefixed.
            DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("EvaluationID", "EvaluationID", DbType.Int64, 8));
			
		}
		
		/// <summary>
        /// 获取D_OrderEvaluationEntity
        /// </summary>
        /// <param name="entityID">主键</param>
        public virtual BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity GetD_OrderEvaluationEntityByID(string entityID)
        {
            // Only EntityID is set on the fresh entity; GetD_OrderEvaluationEntity runs the key
            // lookup on this same object, which is then returned, so the caller gets whatever
            // values that lookup placed on it.
            BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity entity = new BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity();
            entity.EntityID = entityID;
            GetD_OrderEvaluationEntity(entity);
            return entity;
        }

        /// <summary>
        /// 获取D_OrderEvaluationEntity
        /// </summary>
        /// <param name="item">D_OrderEvaluationEntity</param>
        public virtual void GetD_OrderEvaluationEntity(BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity item)
        {
            // GetType gives the concrete connection class, so this test holds only when dac.conn
            // is an OracleConnection; a SqlConnection or any other connection takes the else
            // branch. dac.conn is read first, so the access object must have a connection before
            // any data method runs.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle names address members of the PKG_D_ORDEREVALUATION package, while other
                // connections call standalone procedures.
                GetByKey("PKG_D_ORDEREVALUATION.GETS_D_ORDEREVALUATION", item);
            }
            else
            {
                GetByKey("GetD_OrderEvaluationEntity", item);
            }
        }

        /// <summary>
        /// 删除D_OrderEvaluationEntity
        /// </summary>
        /// <param name="entityID">主键</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Like GetD_OrderEvaluationEntityByID, only the key is filled in before the
            // entity-based method is called.
            BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity entity = new BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity();
            entity.EntityID = entityID;
            RemoveD_OrderEvaluationEntity(entity);
        }

        /// <summary>
        /// 删除D_OrderEvaluationEntity
        /// </summary>
        /// <param name="item">D_OrderEvaluationEntity</param>
        public virtual void RemoveD_OrderEvaluationEntity(BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity item)
        {
            // Same connection-type test as in GetD_OrderEvaluationEntity, choosing between the
            // package delete procedure and DeleteD_OrderEvaluationEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_D_ORDEREVALUATION.DEL_D_ORDEREVALUATION", item);
            }
            else
            {
                RemoveByKey("DeleteD_OrderEvaluationEntity", item);
            }
        }
        
        /// <summary>
        /// 新增D_OrderEvaluationEntity
        /// </summary>
        /// <param name="item">D_OrderEvaluationEntity</param>
        public virtual void InsertD_OrderEvaluationEntity(BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity item)
        {
            // D_OrderEvaluationDBO overrides this method, so calls through that class use
            // InsertD_OrderEvaluationEntityForCode and never reach either name here.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_D_ORDEREVALUATION.INS_D_ORDEREVALUATION", item);
            }
            else
            {
                InsertEntity("InsertD_OrderEvaluationEntity", item);
            }
        }

        /// <summary>
        /// 更新D_OrderEvaluationEntity
        /// </summary>
        /// <param name="item">D_OrderEvaluationEntity</param>
        public virtual void UpdateD_OrderEvaluationEntity(BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity item)
        {
            // Update is keyed like Get and Remove, choosing the procedure by the same connection
            // test.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_D_ORDEREVALUATION.UPD_D_ORDEREVALUATION", item);
            }
            else
            {
                UpdateByKey("UpdateD_OrderEvaluationEntity", item);
            }
        }

        /// <summary>
        /// 获取D_OrderEvaluation
        /// </summary>
        /// <returns></returns>
        public virtual List<BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity> GetD_OrderEvaluationCollection(Dictionary<string, object> args)
        {
			// A new empty entity is passed to GetAllBySP; none of its fields are set here, and
			// args go on unchanged.
			BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity entity = new BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The as cast yields null if GetAllBySP returns anything other than a List of
                // D_OrderEvaluationEntity.
                return GetAllBySP("PKG_D_ORDEREVALUATION.GETM_D_ORDEREVALUATION", entity, args) as List<BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity>;
            }
            else
            {
                // Called through D_OrderEvaluationDBO, this branch is reached only when args has
                // no PageIndex key.
                return GetAllBySP("GetD_OrderEvaluationCollection", entity, args) as List<BelriFen.Obrenix.BusinessEntity.D_OrderEvaluationEntity>;
            }
        }




    }
}
