/*
 * Maps the log-record entity to database columns and parameters, and routes each get, insert,
 * update, delete and list operation to a stored command chosen by connection type. The constructor
 * fills three numbered mapping tables each for SQL Server, Oracle and a provider-neutral DbType
 * form. Slot 0 holds all eight columns, slot 1 the seven values without LogID, and slot 2 only
 * LogID. Each data method checks whether dac.conn is an OracleConnection. If it is, the method
 * calls a procedure in the PKG_S_LOGINFO package; otherwise it calls a same-purpose command
 * without the package prefix. The inherited dac field must be set before any data method runs.
 */
namespace BelriFen.Obrenix.BusinessImplement {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.OracleClient;
    using System.Data.Common;
    using BelriFen.FrameWork.Common;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessInterface;
    using BelriFen.Obrenix.BusinessEntity;
    
    /// <summary>
    /// S_LogInfoDBOBase
    /// </summary>
    public class S_LogInfoDBOBase : DBO
    {        
        /// <summary>
        /// S_LogInfoDBOBase
        /// </summary>
        public S_LogInfoDBOBase()
            :base()
        {
            #region sqlserver
            // Each entry pairs a column name with the entity property of the same name; unlike
            // slot 1, this set includes LogID.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("LogCode", "LogCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("LogID", "LogID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("MenuID", "MenuID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("OperateDesc", "OperateDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("OperateType", "OperateType", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
           
            // Parameter names carry the "@" prefix, and LogID has no entry here, so this table
            // gives no way to supply it from the entity.
            SqlDBMapping[1] = new DBMappingCollection();            
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@LogCode", "LogCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@MenuID", "MenuID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@OperateDesc", "OperateDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@OperateType", "OperateType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));

            // Key-only table: a single @LogID parameter bound to the entity's LogID property.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@LogID", "LogID", SqlDbType.BigInt, 8));
          
           #endregion

            #region oracle
            // Same eight columns as SqlDBMapping[0], with the BigInt columns typed as
            // OracleType.Number.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("LogCode", "LogCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("LogID", "LogID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("MenuID", "MenuID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("OperateDesc", "OperateDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("OperateType", "OperateType", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1] = new DBMappingCollection();            
            // Oracle parameter names use a "V_" prefix in place of "@", and the property names on
            // the right must stay in step with SqlDBMapping[1].
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_LogCode", "LogCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_MenuID", "MenuID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_OperateDesc", "OperateDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_OperateType", "OperateType", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));

            OracleDBMapping[2] = new DBMappingCollection();
            // V_LogID is the Oracle counterpart of @LogID in SqlDBMapping[2].
            OracleDBMapping[2].Add(new OracleDBMapping("V_LogID", "LogID", OracleType.Number, 8));
                
            #endregion
           
        
            //common
            #region common
           	//for GetS_LogInfoCollection
            DBMapping[0] = new DBMappingCollection();
            // Provider-neutral copy that uses Int64 for the BigInt/Number columns and String for
            // the NVarChar ones; the lengths 128, 1024 and 4000 match the provider tables.
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("LogCode", "LogCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("LogID", "LogID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("MenuID", "MenuID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("OperateDesc", "OperateDesc", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("OperateType", "OperateType", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
          
           	//for InsertS_LogInfoEntity
            DBMapping[1] = new DBMappingCollection();
            // Same seven entries as slot 1 of the provider tables, again without LogID.
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("LogCode", "LogCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("MenuID", "MenuID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("OperateDesc", "OperateDesc", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("OperateType", "OperateType", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
        

           //for GetS_LogInfoEntity、RemoveS_LogInfoEntity
            DBMapping[2] = new DBMappingCollection();
            // Key-only entry matching slot 2 of both provider tables.
            DBMapping[2].Add(new DBMapping("LogID", "LogID", DbType.Int64, 8));
             #endregion
        }

        #region common      
        /// <summary>
        /// GetS_LogInfoEntityByID
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual S_LogInfoEntity GetS_LogInfoEntityByID(string entityID)
        {
            // Only EntityID is set before the virtual GetS_LogInfoEntity runs on the entity. The
            // same instance is then returned, so an override of GetS_LogInfoEntity also governs
            // this path.
            S_LogInfoEntity item = new S_LogInfoEntity();
			item.EntityID = entityID;
            GetS_LogInfoEntity(item);

            return item;          
        }
        
        /// <summary>
        /// GetS_LogInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void GetS_LogInfoEntity(S_LogInfoEntity item)
        {
           
            // IsAssignableFrom on the runtime connection type is true for an OracleConnection, and
            // a SqlConnection takes the else branch. The same test recurs in every data method
            // below, and a null dac or dac.conn throws NullReferenceException here.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.GetByKey("PKG_S_LOGINFO.GETS_S_LOGINFO",item);
				
            }
            else
            {
                base.GetByKey("GetS_LogInfoEntity",item);
				
            }
              
        }
        #endregion common
      
        #region common
        /// <summary>
        /// RemoveEntityByID
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Deletes by key: a throwaway entity carrying only EntityID goes through the virtual
            // RemoveS_LogInfoEntity.
            S_LogInfoEntity item = new S_LogInfoEntity();
			item.EntityID = entityID;
            RemoveS_LogInfoEntity(item);
        }
        
        #endregion common
        /// <summary>
        /// RemoveS_LogInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveS_LogInfoEntity(S_LogInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle delete uses the package procedure; the SQL Server path below uses
                // "DeleteS_LogInfoEntity".
                base.RemoveByKey("PKG_S_LOGINFO.DEL_S_LOGINFO", 
                    item
                );
				
            }
            else
            {
                base.RemoveByKey("DeleteS_LogInfoEntity", item);
            }
        }
        
       
        /// <summary>
        /// InsertS_LogInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void InsertS_LogInfoEntity(S_LogInfoEntity item)
        {
            // S_LogInfoDBO overrides this method, so on an S_LogInfoDBO instance neither branch
            // here runs.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.InsertEntity("PKG_S_LOGINFO.INS_S_LOGINFO", item
                    );
             
            }
            else
            {
                base.InsertEntity("InsertS_LogInfoEntity", item);
             
            }
        }

        /// <summary>
        /// UpdateS_LogInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void UpdateS_LogInfoEntity(S_LogInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Updates go through UpdateByKey, the same key-based path that reads and deletes
                // use.
                base.UpdateByKey("PKG_S_LOGINFO.UPD_S_LOGINFO", item
                    );
            }
            else
            {
                base.UpdateByKey("UpdateS_LogInfoEntity", item);
            }
        }
        /// <summary>
        /// GetS_LogInfoCollection
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<S_LogInfoEntity> GetS_LogInfoCollection(Dictionary<string, object> args)
        {
            // args is forwarded unchanged together with an empty entity; this version has no
            // PageIndex handling, unlike the hiding method in S_LogInfoDBO.
            S_LogInfoEntity item = new  S_LogInfoEntity();
           
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The result of GetAllBySP is cast to List<S_LogInfoEntity>, so any other runtime
                // collection type would raise InvalidCastException.
                return (List<S_LogInfoEntity>)base.GetAllBySP("PKG_S_LOGINFO.GETM_S_LOGINFO", item, args);
            }
            else
            {
                return (List<S_LogInfoEntity>)base.GetAllBySP("GetS_LogInfoCollection", item, args);
            }
        }
    }
}
