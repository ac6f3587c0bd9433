/*
 * Data-access base for the base catalog table. The constructor registers three parallel column
 * mapping sets: one for SQL Server, one for Oracle and one for generic ADO.NET. Each CRUD method
 * picks a stored procedure name from the runtime connection type and passes it, with the entity,
 * to the inherited DBO helpers. Slot 0 of each mapping set covers all eight columns by bare name,
 * slot 1 names the seven non-key columns as parameters, and slot 2 names only CatalogID. Within
 * each provider branch only the procedure name differs, and the helper call is the same.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;


namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// 数据库层操作类:基础分类表
    ///</summary>	
    public class C_BaseCatalogDBOBase : DBO
    {
		#region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public C_BaseCatalogDBOBase()
        {
            // Slot 0 pairs each of the eight column names, CatalogID included, with the same-named
            // entity field, along with its SQL type and size.
            SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogCode", "CatalogCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogName", "CatalogName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Description", "Description", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			// Slot 1 lists every field except CatalogID, each as an "@"-prefixed parameter. A new
			// column has to be added to all three mapping sets, in each slot where it belongs, to
			// keep them parallel.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CatalogCode", "CatalogCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@CatalogName", "CatalogName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Description", "Description", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			// Slot 2 holds only the key parameter @CatalogID.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@CatalogID", "CatalogID", SqlDbType.BigInt, 8));
			// The Oracle set mirrors the SQL Server set slot for slot. It uses a "V_" prefix where
			// SQL Server uses "@", and Number where SQL Server uses BigInt.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogCode", "CatalogCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogName", "CatalogName", System.Data.OracleClient.OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Description", "Description", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ParentID", "ParentID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogCode", "CatalogCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogName", "CatalogName", System.Data.OracleClient.OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Description", "Description", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_CatalogID", "CatalogID", System.Data.OracleClient.OracleType.Number, 8));
			// The generic DbType set uses bare names in every slot, including parameter slots 1
			// and 2, so its parameters carry no prefix at all.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CatalogCode", "CatalogCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CatalogName", "CatalogName", DbType.String, 256));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Description", "Description", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CatalogCode", "CatalogCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("CatalogName", "CatalogName", DbType.String, 256));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Description", "Description", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8));

        }// end func
		#endregion

		#region 实体方法
        /// <summary>
        /// 通过主键取实体:基础分类表
        /// </summary>
        /// <param name="entityID">实体主键</param>
        /// <returns>实体:基础分类表</returns>		
        public virtual C_BaseCatalogEntity GetC_BaseCatalogEntityByID(string entityID)
        {
            // Fills and returns the same probe entity, which has only EntityID set before
            // GetC_BaseCatalogEntity runs.
            C_BaseCatalogEntity C_BaseCatalogEntity = new C_BaseCatalogEntity();
            C_BaseCatalogEntity.EntityID = entityID;
            GetC_BaseCatalogEntity(C_BaseCatalogEntity);
            return C_BaseCatalogEntity;
        }
		
        /// <summary>
        /// 根据主键查询实体:基础分类表
        /// </summary>
        /// <param name="item">实体:基础分类表</param>
		public virtual void GetC_BaseCatalogEntity(C_BaseCatalogEntity item)
        {
			// IsAssignableFrom is true when the runtime type of dac.conn is OracleConnection. In
			// that case the call goes to the PKG_C_BASECATALOG package procedure, and any other
			// provider goes to the plain procedure name.
			if ( dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) 
            {
				// GetByKey fills item in place, so this method returns nothing.
				this.GetByKey("PKG_C_BASECATALOG.GETS_C_BASECATALOG", item);
            }
            else
            {
				this.GetByKey("GetC_BaseCatalogEntity", item);
            } // end if           
        }
		
        /// <summary>
        /// 通过主键删除实体:基础分类表
        /// </summary>
        /// <param name="entityID">主键删除实体,主键key=entityID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            C_BaseCatalogEntity C_BaseCatalogEntity = new C_BaseCatalogEntity();
            C_BaseCatalogEntity.EntityID = entityID;
            RemoveC_BaseCatalogEntity(C_BaseCatalogEntity);
        }
		
        /// <summary>
        /// 删除实体:基础分类表
        /// </summary>
        /// <param name="item">实体</param>
		public virtual void RemoveC_BaseCatalogEntity(C_BaseCatalogEntity item)
        {
			// Every method re-checks dac.conn, so a null dac or a null dac.conn throws
			// NullReferenceException at this test.
			if ( dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) 
            {
				this.RemoveByKey("PKG_C_BASECATALOG.DEL_C_BASECATALOG", item);
            }
            else
            {
				this.RemoveByKey("DeleteC_BaseCatalogEntity", item);
            } // end if           
		}
		
        /// <summary>
        /// 新增实体:基础分类表
        /// </summary>
        /// <param name="item">实体</param>
		public virtual void InsertC_BaseCatalogEntity(C_BaseCatalogEntity item)
        {
			// Insert goes through InsertEntity rather than a key-based helper and returns nothing,
			// so callers read any changes from item itself.
			if ( dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) 
            {
				this.InsertEntity("PKG_C_BASECATALOG.INS_C_BASECATALOG", item);
            }
            else
            {
				this.InsertEntity("InsertC_BaseCatalogEntity", item);
            } // end if           
		}
		
        /// <summary>
        /// 修改实体:基础分类表
        /// </summary>
        /// <param name="item">实体</param>
		public virtual void UpdateC_BaseCatalogEntity(C_BaseCatalogEntity item)
        {
			if ( dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) 
            {
				this.UpdateByKey("PKG_C_BASECATALOG.UPD_C_BASECATALOG", item);
            }
            else
            {
				this.UpdateByKey("UpdateC_BaseCatalogEntity", item);
            } // end if           
		}
		#endregion

		#region 列表方法
        /// <summary>
        /// 获取所有实体：基础分类表
        /// </summary>
        /// <param name="args">传入参数值</param>
		/// <returns>基础分类表列表</returns> 
		public virtual List<C_BaseCatalogEntity> GetC_BaseCatalogCollection(Dictionary<string,object> args)
		{
			// An empty entity goes to GetAllBySP together with args, and the list comes straight
			// back from that helper.
			C_BaseCatalogEntity item = new C_BaseCatalogEntity();
			
			if ( dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) 
			{
				return this.GetAllBySP("PKG_C_BASECATALOG.GETM_C_BASECATALOG",item ,args);
			}
			else
			{
				return this.GetAllBySP("GetC_BaseCatalogCollection",item ,args);
			} // end if			
		}
		#endregion
    }
}
