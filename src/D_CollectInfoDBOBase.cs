/*
 * Maps D_CollectInfoEntity onto the database and runs its stored procedures for get, remove,
 * insert, update and list. The constructor fills three parallel mapping families, one each for SQL
 * Server types, Oracle types and generic DbType. In each family, index 0 lists every column, index
 * 1 the non-key procedure parameters and index 2 the key parameter CollectID. Each operation
 * checks the runtime type of dac.conn and passes either an Oracle package procedure name or a SQL
 * Server procedure name, with the entity, to a DBO base helper. Because of that check, dac and its
 * conn must be set before any call.
 */
using System;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data;
using System.Web;
using System.Collections.Generic;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>    
    /// D_CollectInfo的数据库访问类。
    /// 版 本 号：Version 1.0
    /// 功能描述：
    /// 	(1)构造函数
    /// 	(2)参数映射数组	
    /// 	(3)得到某个实体
    /// 	(4)删除某个实体
    /// 	(5)插入某个实体
    /// 	(6)修改某个实体
    /// 	(7)得到实体列表	
    /// </summary>
    public class D_CollectInfoDBOBase : DBO
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_CollectInfoDBOBase()
        {
            //该类对应的表或视图的字段名与实体类的属性名之间的映射。
            SqlDBMapping[0] = new DBMappingCollection();
            // Each entry pairs a column name with the entity property of the same name, a provider
            // type and a size; these ten entries cover every property the class maps.
            SqlDBMapping[0].Add(new SqlDBMapping("AreaName", "AreaName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("CardNo", "CardNo", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CollectCode", "CollectCode", SqlDbType.NVarChar, 128));
            // CollectID is listed as a column but left out of index 1, so among procedure
            // parameters it appears only in the key set at index 2.
            SqlDBMapping[0].Add(new SqlDBMapping("CollectID", "CollectID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CustomerType", "CustomerType", SqlDbType.BigInt, 8));
            // Remark allows 4000 characters, the largest size here; the Oracle and DbType lists
            // below repeat the same size.
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("WorksID", "WorksID", SqlDbType.BigInt, 8));

            //该类对应的存储过程参数与实体类的属性名之间的映射。
            SqlDBMapping[1] = new DBMappingCollection();
            // Parameter names carry the SQL Server "@" prefix, while the second argument stays the
            // plain property name.
            SqlDBMapping[1].Add(new SqlDBMapping("@AreaName", "AreaName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@CardNo", "CardNo", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CollectCode", "CollectCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerType", "CustomerType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@WorksID", "WorksID", SqlDbType.BigInt, 8));

            //该类对应的表或视图的唯一键的字段名与存储过程参数列表的映射。
            SqlDBMapping[2] = new DBMappingCollection();
            // The key set holds CollectID alone; it is the one name present at indexes 0 and 2 and
            // absent from index 1.
            SqlDBMapping[2].Add(new SqlDBMapping("@CollectID", "CollectID", SqlDbType.BigInt, 8));
            

          
            //该类对应的表或视图的字段名与实体类的属性名之间的映射。
            OracleDBMapping[0] = new DBMappingCollection();
            // Oracle mappings mirror the SQL Server ones entry for entry and in the same order,
            // keeping NVarChar and replacing BigInt with OracleType.Number.
            OracleDBMapping[0].Add(new OracleDBMapping("AreaName", "AreaName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("CardNo", "CardNo", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CollectCode", "CollectCode", OracleType.NVarChar, 128));
            // Size 8 carries over unchanged for the Number columns.
            OracleDBMapping[0].Add(new OracleDBMapping("CollectID", "CollectID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CustomerType", "CustomerType", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("WorksID", "WorksID", OracleType.Number, 8));

            //该类对应的存储过程参数与实体类的属性名之间的映射。
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle procedure parameters use a "V_" prefix instead of "@", and again leave out
            // CollectID.
            OracleDBMapping[1].Add(new OracleDBMapping("V_AreaName", "AreaName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CardNo", "CardNo", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CollectCode", "CollectCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerType", "CustomerType", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_WorksID", "WorksID", OracleType.Number, 8));

            //该类对应的表或视图的唯一键的字段名与存储过程参数列表的映射。
            OracleDBMapping[2] = new DBMappingCollection();
            // Oracle counterpart of "@CollectID" in the SQL Server key set.
            OracleDBMapping[2].Add(new OracleDBMapping("V_CollectID", "CollectID", OracleType.Number, 8));
          
            //由实体类属性名查找表字段名的映射
            DBMapping[0] = new DBMappingCollection();
            // Generic mappings use DbType.String for the NVarChar columns and DbType.Int64 for the
            // BigInt ones. Both name arguments are identical, so a lookup by property name and one
            // by column name find the same entry.
            DBMapping[0].Add(new DBMapping("AreaName", "AreaName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("CardNo", "CardNo", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CollectCode", "CollectCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CollectID", "CollectID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerType", "CustomerType", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("WorksID", "WorksID", DbType.Int64, 8));

            //由实体类属性名查找存储过程参数名的映射
            DBMapping[1] = new DBMappingCollection();
            // The same nine non-key properties as the provider-specific index 1 sets, but named
            // without any prefix.
            DBMapping[1].Add(new DBMapping("AreaName", "AreaName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("CardNo", "CardNo", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CollectCode", "CollectCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerType", "CustomerType", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("WorksID", "WorksID", DbType.Int64, 8));

            //由实体类属性名查找存储过程参数名的映射
            DBMapping[2] = new DBMappingCollection();
            // Across the three families, each index holds the same property names in the same
            // order, so the families stay parallel.
            DBMapping[2].Add(new DBMapping("CollectID", "CollectID", DbType.Int64, 8));
        }



        #region 根据ID获取采集信息对象
        /// <summary>
        /// 得到采集信息对象
        /// </summary>
        /// <param name="entityID">实体ID</param>
        /// <returns>返回D_CollectInfoEntity实体</returns>
        public virtual D_CollectInfoEntity GetD_CollectInfoEntityByID(string entityID)
        {
            // Builds a key-only entity. GetD_CollectInfoEntity returns void, so the result is this
            // same item.
            D_CollectInfoEntity item = new D_CollectInfoEntity();
            item.EntityID = entityID;

            this.GetD_CollectInfoEntity(item);
            // The item is returned even if nothing was read into it; this method adds no not-found
            // check.
            return item;
        }

        /// <summary>
        /// 得到采集信息对象
        /// </summary>
        /// <param name="item">D_CollectInfoEntity</param>
        public virtual void GetD_CollectInfoEntity(D_CollectInfoEntity item)
        {
            // IsAssignableFrom is called on the connection's type, so the test is true when conn
            // is an OracleConnection or has a type OracleConnection derives from. A SqlConnection
            // takes the else branch, and a null conn throws NullReferenceException here.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The Oracle procedure is addressed by its name qualified with the
                // PKG_D_COLLECTINFO package. The base. prefix binds the call to DBO's GetByKey, so
                // an override in a derived class is not used.
                base.GetByKey("PKG_D_COLLECTINFO.GETS_D_COLLECTINFO", item);
            }
            else
            {
                // SQL Server procedure name for the same lookup; both branches pass the same item.
                base.GetByKey("GetD_CollectInfoEntity", item);
            }
        }
        #endregion

        #region 通过ID删除采集信息对象
        /// <summary>
        /// 通过某个实体，删除某个采集信息对象
        /// </summary>
        /// <param name="entityID">ID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            D_CollectInfoEntity item = new D_CollectInfoEntity();
            item.EntityID = entityID;

            // Forwards to the entity overload, so the same provider test applies on this path.
            this.RemoveD_CollectInfoEntity(item);
        }

        /// <summary>
        /// 通过某个实体，删除某个采集信息对象
        /// </summary>
        /// <param name="item">D_CollectInfoEntity</param>
        public virtual void RemoveD_CollectInfoEntity(D_CollectInfoEntity item)
        {
            // The provider test is repeated on every call rather than stored, so a change of
            // dac.conn between calls is picked up.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Unlike the getter, RemoveByKey is called without base., so it resolves through
                // ordinary member lookup.
                RemoveByKey("PKG_D_COLLECTINFO.DEL_D_COLLECTINFO", item);
            }
            else
            {
                RemoveByKey("DeleteD_CollectInfoEntity", item);
            }
        }
        #endregion

        #region 插入采集信息对象
        /// <summary>
        /// 插入采集信息对象
        /// </summary>
        /// <param name="item">D_CollectInfoEntity</param>
        public virtual void InsertD_CollectInfoEntity(D_CollectInfoEntity item)
        {
            // Insert follows the same naming split: INS_ inside the Oracle package,
            // InsertD_CollectInfoEntity on SQL Server.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.InsertEntity("PKG_D_COLLECTINFO.INS_D_COLLECTINFO", item);
            }
            else
            {
                base.InsertEntity("InsertD_CollectInfoEntity", item);
            }
        }
        #endregion

        #region 修改采集信息对象
        /// <summary>
        /// 修改某个采集信息对象
        /// </summary>
        /// <param name="item">D_CollectInfoEntity</param>
        public virtual void UpdateD_CollectInfoEntity(D_CollectInfoEntity item)
        {
            // Update uses UPD_ in the package and UpdateD_CollectInfoEntity on SQL Server. Nothing
            // is returned, so failures surface only as exceptions from UpdateByKey.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_D_COLLECTINFO.UPD_D_COLLECTINFO", item);
            }
            else
            {
                UpdateByKey("UpdateD_CollectInfoEntity", item);
            }
        }
        #endregion

        #region 获得采集信息对象集
        /// <summary>
        /// 获得D_CollectInfoCollection
        /// </summary>
        /// <param name="args">查询条件</param>
        /// <returns>实体列表</returns>
        public virtual List<D_CollectInfoEntity> GetD_CollectInfoCollection(Dictionary<string, object> args)
        {
            // A blank entity goes to GetAllBySP together with args; it is created before the
            // provider test, so both branches share it.
            D_CollectInfoEntity item = new D_CollectInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The result of GetAllBySP is cast to List<D_CollectInfoEntity>. An object of any
                // other type makes the cast throw InvalidCastException, and a null result passes
                // through as null.
                return (List<D_CollectInfoEntity>)GetAllBySP("PKG_D_COLLECTINFO.GETM_D_COLLECTINFO", item, args);
            }
            else
            {
                // args is forwarded unchanged for both providers; the list procedure is GETM_ in
                // the package and GetD_CollectInfoCollection on SQL Server.
                return (List<D_CollectInfoEntity>)GetAllBySP("GetD_CollectInfoCollection", item, args);
            }
        }
        #endregion
    }
}
