/*
 * Maps the eight properties of a dictionary-info record to columns and stored-procedure
 * parameters, once each for SQL Server, Oracle and a generic DbType form. It then routes get,
 * remove, insert, update and list calls to named procedures. Each operation checks the runtime
 * type of dac.conn. For an Oracle connection it uses the PKG_C_DICTIONARYINFO package procedure,
 * otherwise the plain-named procedure, and it hands the entity to an inherited DBO helper. The
 * derived C_DictionaryInfoDBO adds a constructor that injects an existing DataAccess, so the
 * caller's connection and scope are reused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using System.Reflection;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 代理对象:C_DictionaryInfoDBOBase
    /// </summary>
    public class C_DictionaryInfoDBOBase : DBO
    {
        /// <summary>
        /// Fills slots 0 to 2 of each of the three mapping arrays in the same way. Slot 0 lists all
        /// eight columns for query results, slot 1 the seven non-key procedure parameters, and slot
        /// 2 only the DictionaryID key parameter. Each entry pairs a column or parameter name with
        /// a property name, a provider type and a size, so keep the three provider blocks aligned
        /// when adding or changing a column.
        /// </summary>
        public C_DictionaryInfoDBOBase()
        {
            #region SQl映射

            /// <summary>
            // SQL查询映射
            /// </summary>
			SqlDBMapping[0] = new DBMappingCollection();
			// Sizes are 8 for the BigInt columns and 21 for CreateTime, and the NVarChar sizes
			// give each column's character limit. The same sizes recur in the Oracle and generic
			// blocks below.
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Description", "Description", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("DictionaryCode", "DictionaryCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("DictionaryID", "DictionaryID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DictionaryName", "DictionaryName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			/// <summary>
			// 存储过程参数映射
			/// </summary>
			SqlDBMapping[1] = new DBMappingCollection();
			// DictionaryID is left out of this set and sits alone in slot 2, so the key is mapped
			// apart from the data parameters. The @ prefix follows SQL Server parameter naming.
			SqlDBMapping[1].Add(new SqlDBMapping("@CatalogID", "CatalogID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Description", "Description", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@DictionaryCode", "DictionaryCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@DictionaryName", "DictionaryName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			/// <summary>
            /// 存储过程主键参数映射
            /// </summary>
            SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@DictionaryID", "DictionaryID", SqlDbType.BigInt, 8));

            #endregion

			#region Oracle映射

			/// <summary>
            // SQL查询映射
            /// </summary>
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Description", "Description", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("DictionaryCode", "DictionaryCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("DictionaryID", "DictionaryID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DictionaryName", "DictionaryName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			/// <summary>
			// 存储过程参数映射
			/// </summary>
			OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameters carry a V_ prefix instead of @. BigInt columns become
			// OracleType.Number with the same size of 8.
			OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogID", "CatalogID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Description", "Description", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DictionaryCode", "DictionaryCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DictionaryName", "DictionaryName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			/// <summary>
            /// 存储过程主键参数映射
            /// </summary>
            OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_DictionaryID", "DictionaryID", OracleType.Number, 8));

			#endregion
			
            #region 简易映射

            /// <summary>
            // SQL查询映射
            /// </summary>
			DBMapping[0] = new DBMappingCollection();
			// The generic set uses DbType values and bare names with no prefix. Int64 stands in
			// for the BigInt columns and String for the NVarChar ones.
			DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Description", "Description", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("DictionaryCode", "DictionaryCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("DictionaryID", "DictionaryID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DictionaryName", "DictionaryName", DbType.String, 256));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			/// <summary>
			// 存储过程参数映射
			/// </summary>
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Description", "Description", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("DictionaryCode", "DictionaryCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("DictionaryName", "DictionaryName", DbType.String, 256));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			/// <summary>
            /// 存储过程主键参数映射
            /// </summary>
            DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("DictionaryID", "DictionaryID", DbType.Int64, 8));

            #endregion

        }

		#region 方法区
		/// <summary>
        /// 通过对象的主键获取对象
        /// </summary>
        /// <param name="entityID">对象的主键</param>
        /// <returns></returns>
		public virtual C_DictionaryInfoEntity GetC_DictionaryInfoEntityByID(string entityID)
        {
            // The new entity carries only the key. GetC_DictionaryInfoEntity fills the rest into
            // this same instance, which is then returned.
            C_DictionaryInfoEntity item = new C_DictionaryInfoEntity();
			item.EntityID = entityID;
            GetC_DictionaryInfoEntity(item);

            return item;
        }

        /// <summary>
        /// 通过对象的主键获取对象
        /// </summary>
        /// <param name="item">传入的对象</param>
        public virtual void GetC_DictionaryInfoEntity(C_DictionaryInfoEntity item)
        {
			// True when the connection's runtime type is OracleConnection or a type it derives
			// from; the package-qualified procedure is used then, the plain name otherwise. Every
			// operation below repeats this test, so a new operation needs both procedure names.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                GetByKey("PKG_C_DICTIONARYINFO.GETS_C_DICTIONARYINFO", item);
            }
            else
            {
                GetByKey("GetC_DictionaryInfoEntity", item);
            }
        }


        /// <summary>
        /// 通过主键删除当前对象
        /// </summary>
        /// <param name="entityID">对象的主键</param>
		public virtual void RemoveEntityByID(string entityID)
        {
            // Builds a key-only entity so that a delete can be issued from the ID string alone.
            C_DictionaryInfoEntity item = new C_DictionaryInfoEntity();
			item.EntityID = entityID;
            RemoveC_DictionaryInfoEntity(item);
        }
		/// <summary>
		/// Deletes by the entity's key, choosing the Oracle package procedure or the plain-named
		/// one by the same connection test as the other operations.
		/// </summary>
		public virtual void RemoveC_DictionaryInfoEntity(C_DictionaryInfoEntity item)
        {
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_C_DICTIONARYINFO.DEL_C_DICTIONARYINFO", item);
            }
            else
            {
                RemoveByKey("DeleteC_DictionaryInfoEntity", item);
            }
        }



		
		/// <summary>
        /// 插入当前对象到数据库中
        /// </summary>
        /// <param name="item">传入的对象</param>
        public virtual void InsertC_DictionaryInfoEntity(C_DictionaryInfoEntity item)
        {
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_C_DICTIONARYINFO.INS_C_DICTIONARYINFO", item);
            }
            else
            {
                InsertEntity("InsertC_DictionaryInfoEntity", item);
            }
        }

		/// <summary>
        /// 更新当前对象到数据库中
        /// </summary>
        /// <param name="item">传入的对象</param>
        public virtual void UpdateC_DictionaryInfoEntity(C_DictionaryInfoEntity item)
        {
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_C_DICTIONARYINFO.UPD_C_DICTIONARYINFO", item);
            }
            else
            {
                UpdateByKey("UpdateC_DictionaryInfoEntity", item);
            }
        }

        /// <summary>
        /// 根据查询参数获取对象列表
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <returns></returns>
        public virtual List<C_DictionaryInfoEntity> GetC_DictionaryInfoCollection(Dictionary<string, object> args)
		{
            // An empty entity is passed in alongside the args. The helper's result is cast to
            // List<C_DictionaryInfoEntity>, and any other runtime type would make that cast throw
            // InvalidCastException.
            C_DictionaryInfoEntity item = new C_DictionaryInfoEntity();
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return (List<C_DictionaryInfoEntity>)GetAllBySP("PKG_C_DICTIONARYINFO.GETM_C_DICTIONARYINFO", item, args);
            }
            else
            {
                return (List<C_DictionaryInfoEntity>)GetAllBySP("GetC_DictionaryInfoCollection", item, args);
            }
		}



		#endregion

    }

    /// <summary>
    /// 代理对象:C_DictionaryInfoDBO
    /// </summary>
    public class C_DictionaryInfoDBO : C_DictionaryInfoDBOBase
    {
        #region 构造方法

        /// <summary>
        /// 无参数的构造方法
        /// </summary>
        public C_DictionaryInfoDBO()
            : base()
        {
        }

        /// <summary>
        /// This constructor names no base constructor, so the parameterless base constructor still
        /// runs. It builds all mappings before dac is set to the caller's instance.
        /// </summary>
        public C_DictionaryInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        #endregion

    }
}
