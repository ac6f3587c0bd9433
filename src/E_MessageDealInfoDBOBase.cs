/*
 * Maps the eight fields of an E_MessageDealInfoEntity onto database columns and procedure
 * parameters, and runs get, delete, insert, update and query calls through the inherited DBO
 * helpers. The constructor fills three mapping families, one per provider style: SqlDBMapping with
 * SqlDbType, OracleDBMapping with OracleType, and DBMapping with generic DbType. In each family,
 * slot 0 lists every column, slot 1 lists the insert parameters and slot 2 holds only the DealID
 * key. Each data method checks the runtime type of dac.conn and passes either an Oracle package
 * procedure name or a plain procedure name to the matching base helper. Every data method reads
 * dac.conn, so dac must be set before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_MessageDealInfoDBOBase : DBO
    {
        /// <summary>
        /// Mapping 初始化
        /// </summary>
        public E_MessageDealInfoDBOBase()
        {
            #region SqlDBMapping
            #region SQL
            // Slot 0 pairs each column name with the entity property of the same name, plus its
            // type and size; it is the only slot that lists all eight columns.
            SqlDBMapping[0] = new DBMappingCollection();       
            // Each BigInt entry has size 8, the byte width of a 64-bit integer; the NVarChar sizes
            // 128 and 4000 are the character limits for DealCode and Remark.
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));       
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));       
            SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));       
            SqlDBMapping[0].Add(new SqlDBMapping("DealCode", "DealCode", SqlDbType.NVarChar, 128));       
            SqlDBMapping[0].Add(new SqlDBMapping("DealID", "DealID", SqlDbType.BigInt, 8));       
            SqlDBMapping[0].Add(new SqlDBMapping("DealType", "DealType", SqlDbType.BigInt, 8));       
            SqlDBMapping[0].Add(new SqlDBMapping("MessageID", "MessageID", SqlDbType.BigInt, 8));       
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            #endregion
            #region SqlStatement Insert
            // Slot 1 holds the insert parameters, named with the "@" prefix; DealID is the one
            // column it leaves out, so this set supplies no value for it.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));        
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));        
            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));        
            SqlDBMapping[1].Add(new SqlDBMapping("@DealCode", "DealCode", SqlDbType.NVarChar, 128));        
            SqlDBMapping[1].Add(new SqlDBMapping("@DealType", "DealType", SqlDbType.BigInt, 8));        
            SqlDBMapping[1].Add(new SqlDBMapping("@MessageID", "MessageID", SqlDbType.BigInt, 8));        
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            #endregion
            #region SqlStatement Where
            // The Where set contains only @DealID, which makes DealID the single key column for
            // this entity.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@DealID", "DealID", SqlDbType.BigInt, 8));
            #endregion
            #endregion
            #region OracleDBMapping
            #region SQL
            // The Oracle family repeats slot 0 with OracleType; BigInt columns become Number with
            // size 8, and NVarChar keeps the same sizes.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("DealCode", "DealCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("DealID", "DealID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("DealType", "DealType", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("MessageID", "MessageID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));            
            #endregion
            #region SqlStatement Insert
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle parameters carry a "V_" prefix in place of "@"; like the SQL insert set, this
            // one leaves out DealID.
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));      
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));      
            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));      
            OracleDBMapping[1].Add(new OracleDBMapping("V_DealCode", "DealCode", OracleType.NVarChar, 128));      
            OracleDBMapping[1].Add(new OracleDBMapping("V_DealType", "DealType", OracleType.Number, 8));      
            OracleDBMapping[1].Add(new OracleDBMapping("V_MessageID", "MessageID", OracleType.Number, 8));      
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            #endregion
            #region SqlStatement Where
            OracleDBMapping[2] = new DBMappingCollection();
            // The Oracle key set likewise holds only V_DealID.
            OracleDBMapping[2].Add(new OracleDBMapping("V_DealID", "DealID", OracleType.Number, 8));
            #endregion
            #endregion
            #region DBMapping
            #region SQL
            // The generic family uses unprefixed names in every slot, with BigInt mapped to Int64
            // and NVarChar to String at the same sizes.
            DBMapping[0] = new DBMappingCollection();     
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));     
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));     
            DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));     
            DBMapping[0].Add(new DBMapping("DealCode", "DealCode", DbType.String, 128));     
            DBMapping[0].Add(new DBMapping("DealID", "DealID", DbType.Int64, 8));     
            DBMapping[0].Add(new DBMapping("DealType", "DealType", DbType.Int64, 8));     
            DBMapping[0].Add(new DBMapping("MessageID", "MessageID", DbType.Int64, 8));     
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            #endregion
            #region SqlStatement Insert
            DBMapping[1] = new DBMappingCollection();
            // All three families list the same columns in the same order, slot by slot; a column
            // change has to be made in all nine collections to keep them matching.
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));      
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));      
            DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));      
            DBMapping[1].Add(new DBMapping("DealCode", "DealCode", DbType.String, 128));      
            DBMapping[1].Add(new DBMapping("DealType", "DealType", DbType.Int64, 8));      
            DBMapping[1].Add(new DBMapping("MessageID", "MessageID", DbType.Int64, 8));      
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            #endregion
            #region SqlStatement Where
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("DealID", "DealID", DbType.Int64, 8));
            #endregion
            #endregion
        }
        /// <summary>
        /// 根据实体ID查询E_MessageDealInfoEntity
        /// </summary>
        /// <param name="entityID"></param>
        public virtual E_MessageDealInfoEntity GetE_MessageDealInfoEntityByID(string entityID)
        {
             // Only EntityID is set before the get call, and this same instance is returned, so
             // whatever GetByKey writes into it is what the caller receives.
             E_MessageDealInfoEntity item = new E_MessageDealInfoEntity();
             item.EntityID = entityID;
            GetE_MessageDealInfoEntity(item);
            return item;
        }
        /// <summary>
        /// 查询 E_MessageDealInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void GetE_MessageDealInfoEntity(E_MessageDealInfoEntity item)
        {
            // The test is true when the connection object's runtime type is OracleConnection or
            // one of its base types; any other connection goes to the else branch and the plain
            // procedure name.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The Oracle path names a procedure inside package PKG_E_MESSAGEDEALINFO, while
                // the other path names the standalone GetE_MessageDealInfoEntity procedure.
                this.GetByKey("PKG_E_MESSAGEDEALINFO.GETS_E_MESSAGEDEALINFO", item);
            }
            else
            {
                this.GetByKey("GetE_MessageDealInfoEntity", item);
            }
        }
        /// <summary>
        /// 根据实体ID删除E_MessageDealInfoEntity
        /// </summary>
        /// <param name="entityID"></param>
        public virtual void RemoveEntityByID(string entityID)
        {
             // As with get-by-ID, only EntityID is set, so the delete call gets the key and
             // nothing else.
             E_MessageDealInfoEntity item = new E_MessageDealInfoEntity();
             item.EntityID = entityID;
            RemoveE_MessageDealInfoEntity(item);
        }
        /// <summary>
        /// 删除 E_MessageDealInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveE_MessageDealInfoEntity(E_MessageDealInfoEntity item)
        {
            // Each data method repeats this same provider test, so handling a new connection type
            // means changing all five methods.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                this.RemoveByKey("PKG_E_MESSAGEDEALINFO.DEL_E_MESSAGEDEALINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteE_MessageDealInfoEntity", item);
            }
        }
        /// <summary>
        /// 插入 E_MessageDealInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void InsertE_MessageDealInfoEntity(E_MessageDealInfoEntity item)
        {
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The whole entity goes to InsertEntity, and no insert mapping set includes
                // DealID, so nothing in this class supplies a value for it.
                this.InsertEntity("PKG_E_MESSAGEDEALINFO.INS_E_MESSAGEDEALINFO", item);
            }
            else
            {
                this.InsertEntity("InsertE_MessageDealInfoEntity", item);
            }
        }
        /// <summary>
        /// 修改 E_MessageDealInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void UpdateE_MessageDealInfoEntity(E_MessageDealInfoEntity item)
        {
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The update passes the full entity to UpdateByKey under the same provider branch
                // as the other methods.
                this.UpdateByKey("PKG_E_MESSAGEDEALINFO.UPD_E_MESSAGEDEALINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateE_MessageDealInfoEntity", item);
            }
        }
        /// <summary>
        /// 根据条件查询E_MessageDealInfoEntity集合
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<E_MessageDealInfoEntity> GetE_MessageDealInfoCollection(Dictionary<string, object> args)
        {
            // None of this entity's fields are set here, so any filter values have to arrive
            // through args.
            E_MessageDealInfoEntity item = new E_MessageDealInfoEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The cast through object compiles whatever GetAllBySP's declared return type is;
                // at run time it throws InvalidCastException if the result is not a
                // List<E_MessageDealInfoEntity>, and a null result passes through as null.
                return (List<E_MessageDealInfoEntity>)(object)this.GetAllBySP("PKG_E_MESSAGEDEALINFO.GETM_E_MESSAGEDEALINFO", item, args);
            }
            else
            {
                return (List<E_MessageDealInfoEntity>)(object)this.GetAllBySP("GetE_MessageDealInfoCollection", item, args);
            }
        }
    }
}
