/*
 * Maps A_JoinActivity entities to database columns and stored-procedure parameters for SQL Server,
 * Oracle and a provider-neutral default. It then runs read, delete, insert, update and
 * filtered-list calls through inherited DBO helpers. The constructor fills three mapping sets for
 * each provider. Index 0 pairs each of the seven columns with its entity property. Index 1 lists
 * every property except JoinID as parameters. Index 2 holds JoinID alone. Each data method checks
 * the runtime type of dac.conn and picks either the Oracle package procedure name or the plain
 * procedure name, so dac and its connection must be assigned before any call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// A_JoinActivity数据类
    /// 文件名：A_JoinActivityDBOBase.cs
    /// 功能描述：数据类。
    /// </summary>
    public class A_JoinActivityDBOBase : DBO
    {
        #region 构造函数
        public A_JoinActivityDBOBase()
        {
            // ms-sql 数据库列名与枚举序号的映射。
            SqlDBMapping[0] = new DBMappingCollection();
            // Each entry gives a database-side name, the entity property, the provider type and a
            // length value. The NVarChar lengths 128, 1024 and 4000 are repeated unchanged in the
            // Oracle and default sets below.
            SqlDBMapping[0].Add(new SqlDBMapping("AdsID", "AdsID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("JoinCode", "JoinCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("JoinDesc", "JoinDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("JoinID", "JoinID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));

            // ms-sql 存储过程中参数与实体属性的映射。
            // 参数包括（输入、输出）。
            SqlDBMapping[1] = new DBMappingCollection();
            // Parameter names carry the @ prefix SQL Server uses. JoinID is left out of this set
            // and placed in its own set at index 2.
            SqlDBMapping[1].Add(new SqlDBMapping("@AdsID", "AdsID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@JoinCode", "JoinCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@JoinDesc", "JoinDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));

            // ms-sql 存储过程中参数与实体属性的映射。
            // 参数包括（输入、输出）。
            SqlDBMapping[2] = new DBMappingCollection();
            // Set 2 holds only JoinID, the one field kept apart from the other six.
            SqlDBMapping[2].Add(new SqlDBMapping("@JoinID", "JoinID", SqlDbType.BigInt, 8));

            // oracle 数据库列名与枚举序号的映射。
            OracleDBMapping[0] = new DBMappingCollection();
            // The BigInt columns are declared here as OracleType.Number, while the column order
            // and length values follow the SQL Server set above.
            OracleDBMapping[0].Add(new OracleDBMapping("AdsID", "AdsID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("JoinCode", "JoinCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("JoinDesc", "JoinDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("JoinID", "JoinID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));


            // oracle 存储过程中参数与实体属性的映射。
            // 参数包括（输入、输出）。
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle procedure parameters use a V_ prefix instead of @ and cover the same six
            // properties as SQL Server set 1.
            OracleDBMapping[1].Add(new OracleDBMapping("V_AdsID", "AdsID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_JoinCode", "JoinCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_JoinDesc", "JoinDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));

            // oracle 存储过程中参数与实体属性的映射。
            // 参数包括（输入、输出）。
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_JoinID", "JoinID", OracleType.Number, 8));

            // [default] 数据库列名与枚举序号的映射。
            DBMapping[0] = new DBMappingCollection();
            // The default set uses DbType, with Int64 for the BigInt columns and String for
            // NVarChar.
            DBMapping[0].Add(new DBMapping("AdsID", "AdsID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("JoinCode", "JoinCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("JoinDesc", "JoinDesc", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("JoinID", "JoinID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));

            // [default] 存储过程中参数与实体属性的映射。
            // 参数包括（输入、输出）。
            DBMapping[1] = new DBMappingCollection();
            // Unlike the SQL Server and Oracle parameter sets, these names have no prefix and are
            // identical to the set 0 column names.
            DBMapping[1].Add(new DBMapping("AdsID", "AdsID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("JoinCode", "JoinCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("JoinDesc", "JoinDesc", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));

            // [default] 存储过程中参数与实体属性的映射。
            // 参数包括（输入、输出）。
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("JoinID", "JoinID", DbType.Int64, 8));
        }
        #endregion

        #region 数据访问基础函数

        /// <summary>
        /// 读取对象
        /// </summary>
        /// <param name="entityID">要读取的对象的标识</param>
        public virtual A_JoinActivityEntity GetA_JoinActivityEntityByID(string entityID)
        {
            // Builds a fresh entity holding only the key, lets GetA_JoinActivityEntity work on
            // that same object, and returns it. For example, ID "5" yields an entity whose
            // EntityID is "5" plus whatever fields the lookup sets.
            A_JoinActivityEntity item = new A_JoinActivityEntity();
            item.EntityID = entityID;
            this.GetA_JoinActivityEntity(item);
            return item;
        }
        /// <summary>
        /// 读取对象
        /// </summary>
        /// <param name="item">要读取的对象</param>
        public virtual void GetA_JoinActivityEntity(A_JoinActivityEntity item)
        {
            // GetType returns the connection's concrete runtime type, so IsAssignableFrom is true
            // when that type is OracleConnection. A SqlConnection or any other connection takes
            // the else branch. A null dac or conn throws here, before any procedure runs.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle procedures are called by their PKG_A_JOINACTIVITY package-qualified name.
                // The else branch uses an unqualified procedure name.
                GetByKey("PKG_A_JOINACTIVITY.GETS_A_JOINACTIVITY", item);
            }
            else
            {
                GetByKey("GetA_JoinActivityEntity", item);
            }
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="entityID">要删除的对象的标识</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Same pattern as GetA_JoinActivityEntityByID: only EntityID is set, so the delete
            // works from the key alone.
            A_JoinActivityEntity item = new A_JoinActivityEntity();
            item.EntityID = entityID;
            this.RemoveA_JoinActivityEntity(item);
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="item">要删除的对象</param>
        public virtual void RemoveA_JoinActivityEntity(A_JoinActivityEntity item)
        {
            // Same provider test as in GetA_JoinActivityEntity. Every data method repeats it on
            // each call, so one DBO follows whatever connection dac holds at that moment.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_A_JOINACTIVITY.DEL_A_JOINACTIVITY", item);
            }
            else
            {
                RemoveByKey("DeleteA_JoinActivityEntity", item);
            }
        }
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="item">要添加的对象</param>
        public virtual void InsertA_JoinActivityEntity(A_JoinActivityEntity item)
        {
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The caller's own item is handed to InsertEntity; no copy is made here.
                InsertEntity("PKG_A_JOINACTIVITY.INS_A_JOINACTIVITY", item);
            }
            else
            {
                InsertEntity("InsertA_JoinActivityEntity", item);
            }
        }
        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="item">要更新的对象</param>
        public virtual void UpdateA_JoinActivityEntity(A_JoinActivityEntity item)
        {
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Update follows the same split, using the package-qualified UPD procedure for
                // Oracle.
                UpdateByKey("PKG_A_JOINACTIVITY.UPD_A_JOINACTIVITY", item);
            }
            else
            {
                UpdateByKey("UpdateA_JoinActivityEntity", item);
            }
        }
        /// <summary>
        /// 按条件获取对象数据集
        /// </summary>
        /// <param name="args">查询条件</param>
        public virtual List<A_JoinActivityEntity> GetA_JoinActivityCollection(Dictionary<string, object> args)
        {
            // An empty entity is created to go with args into GetAllBySP. The filter values come
            // only from args.
            A_JoinActivityEntity item = new A_JoinActivityEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The result of GetAllBySP is cast to List<A_JoinActivityEntity>. Any other
                // runtime type makes the cast throw InvalidCastException, and a null result passes
                // through as null.
                return (List<A_JoinActivityEntity>)GetAllBySP("PKG_A_JOINACTIVITY.GETM_A_JOINACTIVITY", item, args);
            }
            else
            {
                return (List<A_JoinActivityEntity>)GetAllBySP("GetA_JoinActivityCollection", item, args);
            }
        }
        #endregion 
    }
}
