/*
 * Maps the bonus setting entity onto stored procedures for three data provider families and runs
 * each basic operation under a procedure name chosen from the live connection. The constructor
 * fills three mapping collections for each provider (SQL Server types, Oracle types and generic
 * DbType) in arrays inherited from DBO. The methods only pick a name and pass the entity to the
 * inherited GetByKey, RemoveByKey, InsertEntity, UpdateByKey or GetAllBySP. Every method reads
 * dac.conn first, so a DataAccess with a connection must be in place before any call. The by-ID
 * helpers build an entity holding only EntityID and hand it to the item-based method.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using System.Data.SqlClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// B_BonusSetting数据操作基类
    /// </summary>
    public class B_BonusSettingDBOBase : DBO
    {
        /// <summary>
        /// B_BonusSettingDBOBase构造函数
        /// </summary>
        public B_BonusSettingDBOBase() 
        {

            // For each provider, index 0 lists all nineteen fields including SettingID, index 1
            // lists the same fields without SettingID, and index 2 holds SettingID alone. When a
            // field is added or changed, all three providers and all three indexes have to be kept
            // in step.
            SqlDBMapping[0] = new DBMappingCollection();
            // Each entry gives a database-side name, then the entity property name, then the
            // provider type and size; in index 0 the database-side name has no prefix and equals
            // the property name.
            SqlDBMapping[0].Add(new SqlDBMapping("Bonus","Bonus", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("BonusDesc","BonusDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("BonusObject","BonusObject", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("BonusType","BonusType", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorType","CreatorType", SqlDbType.BigInt, 8));
            // IsEnable is Bit here, Char of length 1 in the Oracle sets and Boolean in the generic
            // sets, so the same property is declared with a different database type for each
            // provider.
            SqlDBMapping[0].Add(new SqlDBMapping("IsEnable","IsEnable", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword","Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("Proportion1","Proportion1", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Proportion2","Proportion2", SqlDbType.BigInt, 8));
            // Remark is the widest text field at 4000 characters; the derived class clears this
            // value before an update when it is non-empty.
            SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("SettingCode","SettingCode", SqlDbType.NVarChar, 128));
            // SettingID appears in this column list, but it is left out of the parameter list
            // below and goes into index 2 instead.
            SqlDBMapping[0].Add(new SqlDBMapping("SettingID","SettingID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("SettingName","SettingName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateContent","UpdateContent", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime","UpdateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID","UpdatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorType","UpdatorType", SqlDbType.BigInt, 8));

            // SQL Server parameter names carry the @ prefix, and each is bound to the property
            // named second; the list is identical to index 0 apart from the prefix and the missing
            // SettingID.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@Bonus","Bonus", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@BonusDesc","BonusDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@BonusObject","BonusObject", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@BonusType","BonusType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType","CreatorType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsEnable","IsEnable", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword","Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Proportion1","Proportion1", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Proportion2","Proportion2", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@SettingCode","SettingCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@SettingName","SettingName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateContent","UpdateContent", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime","UpdateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID","UpdatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorType","UpdatorType", SqlDbType.BigInt, 8));

            // SettingID sits alone under its own index, which keeps it apart from the field
            // parameters in index 1.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@SettingID","SettingID", SqlDbType.BigInt, 8));

            // The Oracle column set repeats the same nineteen fields in the same order, using
            // Number for the integer fields and NVarChar for text.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("Bonus","Bonus", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("BonusDesc","BonusDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("BonusObject","BonusObject", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("BonusType","BonusType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorType","CreatorType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("IsEnable","IsEnable", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword","Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("Proportion1","Proportion1", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Proportion2","Proportion2", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("SettingCode","SettingCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("SettingID","SettingID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("SettingName","SettingName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateContent","UpdateContent", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime","UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID","UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorType","UpdatorType", System.Data.OracleClient.OracleType.Number, 8));

            // Oracle parameter names use a V_ prefix instead of @; like the SQL Server parameter
            // set, this list leaves out SettingID.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_Bonus","Bonus", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_BonusDesc","BonusDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_BonusObject","BonusObject", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_BonusType","BonusType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType","CreatorType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsEnable","IsEnable", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword","Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Proportion1","Proportion1", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Proportion2","Proportion2", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SettingCode","SettingCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SettingName","SettingName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateContent","UpdateContent", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime","UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID","UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorType","UpdatorType", System.Data.OracleClient.OracleType.Number, 8));

            // Oracle counterpart of the SettingID-only set, under the name V_SettingID.
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_SettingID","SettingID", System.Data.OracleClient.OracleType.Number, 8));

            // The generic sets use DbType: Int64 for the integer fields, String for text, DateTime
            // for the two time fields and Boolean for IsEnable; no names carry a prefix.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("Bonus","Bonus", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("BonusDesc","BonusDesc", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("BonusObject","BonusObject", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("BonusType","BonusType", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreateTime","CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID","CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreatorType","CreatorType", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("IsEnable","IsEnable", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Keyword","Keyword", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Proportion1","Proportion1", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Proportion2","Proportion2", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark","Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("SettingCode","SettingCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("SettingID","SettingID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("SettingName","SettingName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("UpdateContent","UpdateContent", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("UpdateTime","UpdateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("UpdatorID","UpdatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("UpdatorType","UpdatorType", DbType.Int64, 8));

            // Same fields as index 0 minus SettingID, matching the parameter lists of the other
            // two providers but with no prefix.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("Bonus","Bonus", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("BonusDesc","BonusDesc", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("BonusObject","BonusObject", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("BonusType","BonusType", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreateTime","CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID","CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreatorType","CreatorType", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("IsEnable","IsEnable", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Keyword","Keyword", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Proportion1","Proportion1", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Proportion2","Proportion2", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark","Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("SettingCode","SettingCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("SettingName","SettingName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("UpdateContent","UpdateContent", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("UpdateTime","UpdateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("UpdatorID","UpdatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("UpdatorType","UpdatorType", DbType.Int64, 8));

            // Generic counterpart of the SettingID-only set.
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("SettingID","SettingID", DbType.Int64, 8));
		 }

        /// <summary>
        /// 按Key获取B_BonusSettingEntity表中的数据
        /// </summary>
        /// <param name="entityID">B_BonusSettingEntity主键</param>
        /// <returns>B_BonusSettingEntity实体类</returns>
        public virtual B_BonusSettingEntity GetB_BonusSettingEntityByID(string entityID){ 
            // A fresh entity carries only the key; GetB_BonusSettingEntity fills its other
            // properties through GetByKey on this same instance, which is then returned.
            B_BonusSettingEntity item = new B_BonusSettingEntity();
            item.EntityID= entityID;
            // The call goes through the virtual method, so an override in a derived class also
            // applies to lookups by ID.
            GetB_BonusSettingEntity(item);
            return item;
        }

        /// <summary>
        /// 按Key获取B_BonusSettingEntity表中的数据
        /// </summary>
        /// <param name="item">B_BonusSettingEntity主键类</param>
        public virtual void GetB_BonusSettingEntity(B_BonusSettingEntity item)
        {
                // IsAssignableFrom is checked against the runtime type of the connection, so it is
                // true when that connection is an OracleConnection. Oracle then gets the package
                // procedure name and every other connection type gets the plain name. If dac or
                // its conn is null, this line throws before any query runs.
                if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                {
                    // Oracle lookup through the package procedure; the same entity supplies the
                    // key and receives the result.
                    GetByKey("PKG_B_BONUSSETTING.GETS_B_BONUSSETTING", item);
                }
                else
                {
                    // Non-Oracle lookup under the procedure name GetB_BonusSettingEntity.
                    GetByKey("GetB_BonusSettingEntity", item);
                }
        }
        /// <summary>
        /// 按ID删除B_BonusSettingEntity表中的数据
        /// </summary>
        /// <param name="entityID">B_BonusSettingEntity主键</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Builds a key-only entity in the same way as the by-ID lookup, then calls the virtual
            // remove so that overrides in derived classes also apply.
            B_BonusSettingEntity item=new B_BonusSettingEntity();
            item.EntityID=entityID;
            RemoveB_BonusSettingEntity(item);

        }

        /// <summary>
        /// 按Key删除B_BonusSettingEntity表中的数据
        /// </summary>
        /// <param name="item">B_BonusSettingEntity主键类</param>
        public virtual void RemoveB_BonusSettingEntity(B_BonusSettingEntity item)
        {
                // Same provider test as the lookup; the two branches differ only in the procedure
                // name passed to RemoveByKey.
                if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                {
                    RemoveByKey("PKG_B_BONUSSETTING.DEL_B_BONUSSETTING", item);
                }
                else
                {
                    RemoveByKey("DeleteB_BonusSettingEntity", item);
                }
        }
        
        /// <summary>
        /// 往B_BonusSettingEntity表中插入数据
        /// </summary>
        /// <param name="item">B_BonusSettingEntity实体类</param>
        public virtual void InsertB_BonusSettingEntity(B_BonusSettingEntity item)
		{
                // Insert chooses between PKG_B_BONUSSETTING.INS_B_BONUSSETTING and
                // InsertB_BonusSettingEntity with the same Oracle test, and hands the whole entity
                // to InsertEntity.
                if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                {
                    InsertEntity("PKG_B_BONUSSETTING.INS_B_BONUSSETTING", item);
                }
                else
                {
                    InsertEntity("InsertB_BonusSettingEntity", item);
                }
        }
		
        /// <summary>
        /// 按ID更新B_BonusSettingEntity表中的数据
        /// </summary>
        /// <param name="item">B_BonusSettingEntity实体类</param>
        public virtual void UpdateB_BonusSettingEntity(B_BonusSettingEntity item)
        {
                // This is the behaviour the derived class falls back to when Remark is empty; it
                // chooses between the Oracle package update and the plain update procedure.
                if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                {
                    UpdateByKey("PKG_B_BONUSSETTING.UPD_B_BONUSSETTING", item);
                }
                else
                {
                    UpdateByKey("UpdateB_BonusSettingEntity", item);
                }
        }	
        /// <summary>
        /// 按查询条件获取对象集合
        /// </summary>
        public virtual System.Collections.Generic.List<B_BonusSettingEntity> GetB_BonusSettingCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
                // The item carries no values of its own and is passed to GetAllBySP together with
                // args, which goes through unchanged.
                B_BonusSettingEntity item = new B_BonusSettingEntity();
                if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
                {
                    // The result of GetAllBySP is cast to a List of the entity type; a different
                    // runtime type makes the cast throw InvalidCastException, and a null result
                    // comes back as null.
                    return (System.Collections.Generic.List<B_BonusSettingEntity>)GetAllBySP("PKG_B_BONUSSETTING.GETM_B_BONUSSETTING", item, args);
                }
                else
                {
                    // Non-Oracle connections run GetB_BonusSettingCollection with the same empty
                    // item and args.
                    return (System.Collections.Generic.List<B_BonusSettingEntity>)GetAllBySP("GetB_BonusSettingCollection", item, args);
                }
        }

    }
}
