/*
 * Maps log records between a C_LogInfoEntity and stored procedures on SQL Server, Oracle or a
 * generic ADO.NET provider. The constructor fills three numbered mapping slots for each of three
 * provider families. The five CRUD methods hand the inherited DBO helpers GetByKey, RemoveByKey,
 * InsertEntity, UpdateByKey and GetAllBySP either an entity or a blank entity plus filter
 * arguments. Each method picks the procedure name by testing the runtime type of dac.conn, so dac
 * and its connection must be set before any of them runs. None of the methods changes the mappings
 * after construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.Common;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_LogInfoDBOBase : BelriFen.FrameWork.DAService.DBO
    {
        #region mapping
        /// <summary>
        /// Builds nine lists: slots 0, 1 and 2 for each of SqlDBMapping, OracleDBMapping and
        /// DBMapping. A field that is added, renamed or resized has to be changed in every list it
        /// appears in, or the three families stop matching one another.
        /// </summary>
        public C_LogInfoDBOBase()
        {
            // Slot 0 pairs each of the 15 fields, LogID included, with a name equal to the entity
            // property name, and none of its names carries a prefix.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ExceptionInfo", "ExceptionInfo", SqlDbType.NVarChar, 1073741823));
            SqlDBMapping[0].Add(new SqlDBMapping("IPAddress", "IPAddress", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("IsSystemUser", "IsSystemUser", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("LogID", "LogID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("LogTypeID", "LogTypeID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("MessageInfo", "MessageInfo", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("PageURL", "PageURL", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("Severity", "Severity", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("SeverityName", "SeverityName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("UserID", "UserID", SqlDbType.BigInt, 8));


            // Slot 1 holds the same fields with '@'-prefixed names, the SQL Server parameter
            // syntax. It leaves out LogID, so it names 14 values.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@ExceptionInfo", "ExceptionInfo", SqlDbType.NVarChar, 1073741823));
            SqlDBMapping[1].Add(new SqlDBMapping("@IPAddress", "IPAddress", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsSystemUser", "IsSystemUser", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@LogTypeID", "LogTypeID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@MessageInfo", "MessageInfo", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@PageURL", "PageURL", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@Severity", "Severity", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@SeverityName", "SeverityName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@UserID", "UserID", SqlDbType.BigInt, 8));


            // Slot 2 holds LogID alone, the one field missing from slot 1, so slots 1 and 2
            // together cover the 15 fields of slot 0.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@LogID", "LogID", SqlDbType.BigInt, 8));




            // The Oracle slots follow the SQL Server ones field for field and in the same order.
            // Only the type enum differs, plus the 'V_' prefix in slots 1 and 2.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ExceptionInfo", "ExceptionInfo", OracleType.NVarChar, 1073741823));
            OracleDBMapping[0].Add(new OracleDBMapping("IPAddress", "IPAddress", OracleType.NVarChar, 256));
            // IsSystemUser is OracleType.Char of size 1 here, while SQL Server uses Bit and the
            // generic mapping uses Boolean. The BigInt fields become OracleType.Number and keep
            // size 8.
            OracleDBMapping[0].Add(new OracleDBMapping("IsSystemUser", "IsSystemUser", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("LogID", "LogID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("LogTypeID", "LogTypeID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("MessageInfo", "MessageInfo", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("PageURL", "PageURL", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("Severity", "Severity", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("SeverityName", "SeverityName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("UserID", "UserID", OracleType.Number, 8));


            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ExceptionInfo", "ExceptionInfo", OracleType.NVarChar, 1073741823));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IPAddress", "IPAddress", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsSystemUser", "IsSystemUser", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_LogTypeID", "LogTypeID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_MessageInfo", "MessageInfo", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_PageURL", "PageURL", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Severity", "Severity", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SeverityName", "SeverityName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UserID", "UserID", OracleType.Number, 8));


            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_LogID", "LogID", OracleType.Number, 8));




            // In the generic DbType mappings, slots 1 and 2 reuse the bare field names with no
            // prefix, unlike the other two families.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ExceptionInfo", "ExceptionInfo", DbType.String, 1073741823));
            DBMapping[0].Add(new DBMapping("IPAddress", "IPAddress", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("IsSystemUser", "IsSystemUser", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("LogID", "LogID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("LogTypeID", "LogTypeID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("MessageInfo", "MessageInfo", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("PageURL", "PageURL", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("Severity", "Severity", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("SeverityName", "SeverityName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("UserID", "UserID", DbType.Int64, 8));


            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("ExceptionInfo", "ExceptionInfo", DbType.String, 1073741823));
            DBMapping[1].Add(new DBMapping("IPAddress", "IPAddress", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("IsSystemUser", "IsSystemUser", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("LogTypeID", "LogTypeID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("MessageInfo", "MessageInfo", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("PageURL", "PageURL", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("Severity", "Severity", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("SeverityName", "SeverityName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("UserID", "UserID", DbType.Int64, 8));


            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("LogID", "LogID", DbType.Int64, 8));



        }
        #endregion

        #region  获取单条实体
        /// <summary>
        /// Builds an entity with only EntityID set and returns that same instance after
        /// GetC_LogInfoEntity has passed it to GetByKey, so whatever GetByKey writes into it is the
        /// result.
        /// </summary>
        public virtual C_LogInfoEntity GetC_LogInfoEntityByID(string entityID)
        {
            C_LogInfoEntity item = new C_LogInfoEntity();
            item.EntityID = entityID;
            GetC_LogInfoEntity(item);
            return item;
        }

        public virtual void GetC_LogInfoEntity(C_LogInfoEntity item)
        {
            // IsAssignableFrom is true when the connection's runtime type is OracleConnection,
            // which selects the package procedure. For example, a SqlConnection gives false and
            // the plain name 'GetC_LogInfoEntity'. A null dac or dac.conn throws
            // NullReferenceException here.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                GetByKey("PKG_C_LOGINFO.GETS_C_LOGINFO", item);
            else
                GetByKey("GetC_LogInfoEntity", item);
        }
        #endregion

        #region  删除实体
        /// <summary>
        /// Wraps the ID in a new entity whose only field set here is EntityID, then hands it to
        /// RemoveC_LogInfoEntity.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            C_LogInfoEntity item = new C_LogInfoEntity();
            item.EntityID = entityID;
            RemoveC_LogInfoEntity(item);
        }
        public virtual void RemoveC_LogInfoEntity(C_LogInfoEntity item)
        {
            // Each of the five methods repeats this connection test, so any connection that is not
            // an OracleConnection gets the plain procedure names.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                RemoveByKey("PKG_C_LOGINFO.DEL_C_LOGINFO", item);
            else
                RemoveByKey("DeleteC_LogInfoEntity", item);
        }

        #endregion

        #region  新增实体
        /// <summary>
        /// The caller's whole entity goes to InsertEntity, and nothing here checks or fills any of
        /// its fields first.
        /// </summary>
        public virtual void InsertC_LogInfoEntity(C_LogInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                InsertEntity("PKG_C_LOGINFO.INS_C_LOGINFO", item);
            else
                InsertEntity("InsertC_LogInfoEntity", item);
        }

        #endregion

        #region  更新实体
        /// <summary>
        /// UpdateByKey gets the caller's entity exactly as passed, with no field checked or
        /// defaulted here.
        /// </summary>
        public virtual void UpdateC_LogInfoEntity(C_LogInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                UpdateByKey("PKG_C_LOGINFO.UPD_C_LOGINFO", item);
            else
                UpdateByKey("UpdateC_LogInfoEntity", item);
        }

        #endregion

        #region  获取多条实体
        /// <summary>
        /// item is a new entity with no fields set and is passed to GetAllBySP alongside args. The
        /// object result is cast to List&lt;C_LogInfoEntity&gt;: a null result comes back as null,
        /// and any other type throws InvalidCastException.
        /// </summary>
        public virtual List<C_LogInfoEntity> GetC_LogInfoCollection(Dictionary<string, object> args)
        {
            var item = new C_LogInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                return (List<C_LogInfoEntity>)GetAllBySP("PKG_C_LOGINFO.GETM_C_LOGINFO", item, args);
            else
                return (List<C_LogInfoEntity>)GetAllBySP("GetC_LogInfoCollection", item, args);
        }
        #endregion
    }
}
