/*
 * Maps the work-list entity to stored procedures for SQL Server, Oracle and a generic DbType
 * provider. The base class constructor builds three mapping slots per provider. Each CRUD method
 * picks either an Oracle package procedure or a plain procedure name from the runtime type of
 * dac.conn, then hands the entity to a DBO helper. The derived class is the one the service layer
 * creates. When WorkID is null, it routes reads and updates through GetByField with procedure
 * names ending in ByCID. Both constructors run the base constructor first, so the mappings exist
 * before dac is assigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{    
    /// <summary>
    /// Concrete DBO that E_WorkListService creates. Its two overrides also run when base-class
    /// methods such as GetE_WorkListEntityByID make virtual calls to the Get or Update methods.
    /// </summary>
    public class E_WorkListDBO:E_WorkListDBOBase
    {
        /// <summary>
        /// Leaves dac unassigned here, though the implicit base constructor call still fills every
        /// mapping table.
        /// </summary>
        public E_WorkListDBO()
        {
        }

        /// <summary>
        /// Stores the caller's DataAccess, so the Oracle connection test and the DBO helpers use
        /// that caller's connection.
        /// </summary>
        public E_WorkListDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        /// <summary>
        /// A null WorkID sends the lookup through GetByField with GetE_WorkListEntityByCID. That
        /// name has no Oracle package prefix, so this branch uses the same procedure name on every
        /// provider. A non-null WorkID takes the provider-switched key lookup in the base class.
        /// </summary>
        public override void GetE_WorkListEntity(E_WorkListEntity item)
        {
            if (item.WorkID == null)
                base.GetByField("GetE_WorkListEntityByCID", item);
            else
                base.GetE_WorkListEntity(item);
        }

        /// <summary>
        /// Uses the same WorkID null test as the read above. A null WorkID passes
        /// UpdateE_WorkListEntityByCID to GetByField; otherwise the base class's provider-switched
        /// UpdateByKey path runs.
        /// </summary>
        public override void UpdateE_WorkListEntity(E_WorkListEntity item)
        {
            if (item.WorkID == null)
                base.GetByField("UpdateE_WorkListEntityByCID", item);
            else
                base.UpdateE_WorkListEntity(item);
        }

    }

    /// <summary>
    /// Holds the per-provider field mappings and the CRUD methods. Every method is virtual, so a
    /// derived DBO can intercept it, as E_WorkListDBO does for Get and Update.
    /// </summary>
    public class E_WorkListDBOBase : DBO
    {
        public E_WorkListDBOBase()
        {
            // Slot 0 lists all eleven fields under their unprefixed names, WorkID included, in
            // alphabetical order. All three providers keep this same order.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("WorkCode", "WorkCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("WorkDesc", "WorkDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("WorkID", "WorkID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("WorkName", "WorkName", SqlDbType.NVarChar, 256));
            // Slot 1 lists the ten non-key fields with the @ parameter prefix. WorkID is left out
            // here and kept alone in slot 2.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@WorkCode", "WorkCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@WorkDesc", "WorkDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@WorkName", "WorkName", SqlDbType.NVarChar, 256));
            // Slot 2 holds only the key field WorkID, as a @-prefixed BigInt parameter.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@WorkID", "WorkID", SqlDbType.BigInt, 8));

            // Oracle mirrors the SQL Server slots field for field. BigInt fields map to Number
            // with size 8, and IsShow maps to a one-character Char instead of Bit.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("WorkCode", "WorkCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("WorkDesc", "WorkDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("WorkID", "WorkID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("WorkName", "WorkName", OracleType.NVarChar, 256));
            // Oracle parameter names use the V_ prefix where SQL Server uses @.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_WorkCode", "WorkCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_WorkDesc", "WorkDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_WorkName", "WorkName", OracleType.NVarChar, 256));
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_WorkID", "WorkID", OracleType.Number, 8));

            // Generic DbType mappings use Int64 for the BigInt fields, Boolean for IsShow, and
            // String for the text fields, with the same sizes as the other providers.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("IsShow", "IsShow", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("WorkCode", "WorkCode", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("WorkDesc", "WorkDesc", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("WorkID", "WorkID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("WorkName", "WorkName", System.Data.DbType.String, 256));
            // Unlike slot 1 for SQL Server and Oracle, these names carry no prefix. The field set
            // still excludes WorkID, which sits alone in slot 2.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("IsShow", "IsShow", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("WorkCode", "WorkCode", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("WorkDesc", "WorkDesc", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("WorkName", "WorkName", System.Data.DbType.String, 256));
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("WorkID", "WorkID", System.Data.DbType.Int64, 8));
        }


        /// <summary>
        /// 根据实体主键获取单一实体——GetE_WorkListEntityByID
        /// </summary>
        /// <param name="entityID">WorkID</param>
        /// <returns>实体信息</returns>
        public virtual E_WorkListEntity GetE_WorkListEntityByID(string entityID)
        {
            E_WorkListEntity item  = new E_WorkListEntity();
            item.EntityID = entityID;
            // This virtual call dispatches to E_WorkListDBO's override when this object is one, so
            // the WorkID null check applies on this path too.
            GetE_WorkListEntity(item);
            return item;
        }

        /// <summary>
        /// 根据实体主键获取单一实体——GetE_WorkListEntity;
        /// </summary>
        /// <param name="item">实体对象；根据:WorkID</param>
        public virtual void GetE_WorkListEntity(E_WorkListEntity item)
        {
            // For an OracleConnection this test is true and the PKG_E_WORKLIST package procedure
            // is chosen. A SqlConnection fails the test and gets the plain procedure name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))//Oracle 不支持大小写,采用存储过程方式
            {
                base.GetByKey("PKG_E_WORKLIST.GETS_E_WORKLIST", item);
            }
            else
            {
                base.GetByKey("GetE_WorkListEntity", item);
            }
        }

        /// <summary>
        /// 根据实体主键删除单一实体——RemoveEntityByID
        /// </summary>
        /// <param name="entityID">WorkID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            E_WorkListEntity item  = new E_WorkListEntity();
            item.EntityID = entityID;
            // Removal by ID builds a fresh entity holding only EntityID and routes it through the
            // virtual remove below.
            RemoveE_WorkListEntity(item);
        }

        /// <summary>
        /// 根据实体主键删除单一实体——RemoveE_WorkListEntity;
        /// </summary>
        /// <param name="item">实体对象；根据:WorkID</param>
        public virtual void RemoveE_WorkListEntity(E_WorkListEntity item)
        {
            // Uses the same provider test as the read: Oracle uses DEL_E_WORKLIST in the package,
            // and other connections use DeleteE_WorkListEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))//Oracle 不支持大小写,采用存储过程方式
            {
                base.RemoveByKey("PKG_E_WORKLIST.DEL_E_WORKLIST", item);
            }
            else
            {
                base.RemoveByKey("DeleteE_WorkListEntity", item);
            }
        }

        /// <summary>
        /// 新增实体——InsertE_WorkListEntity;
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void InsertE_WorkListEntity(E_WorkListEntity item)
        {
            // The derived class does not override insert, so every insert takes this provider
            // switch regardless of WorkID.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))//Oracle 不支持大小写,采用存储过程方式
            {
                base.InsertEntity("PKG_E_WORKLIST.INS_E_WORKLIST", item);
            }
            else
            {
                base.InsertEntity("InsertE_WorkListEntity", item);
            }
        }

       /// <summary>
        /// 修改实体——UpdateE_WorkListEntity;
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void UpdateE_WorkListEntity(E_WorkListEntity item)
        {
            // Reached from the derived override only when WorkID is non-null, or directly when
            // called on a plain base instance.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))//Oracle 不支持大小写,采用存储过程方式
            {    
                base.UpdateByKey("PKG_E_WORKLIST.UPD_E_WORKLIST", item);
            }
            else
            {
                base.UpdateByKey("UpdateE_WorkListEntity", item);
            }
        }
        /// <summary>
        /// 根据参数集合获取实体集合——GetE_WorkListCollection
        /// </summary>
        /// <param name="args">参数集合</param>
        /// <returns>实体信息集合</returns>
        public virtual List<E_WorkListEntity> GetE_WorkListCollection(Dictionary<string, object> args)
        {
            // The empty entity and the args dictionary go unchanged to GetAllBySP, under whichever
            // procedure name the provider test below selects.
            E_WorkListEntity item = new E_WorkListEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))//Oracle 不支持大小写,采用存储过程方式
                 return base.GetAllBySP("PKG_E_WORKLIST.GETM_E_WORKLIST", item, args);

            else
                return base.GetAllBySP("GetE_WorkListCollection", item, args);
              
        }
    }
}
