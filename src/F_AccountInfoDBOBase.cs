/*
 * Maps F_AccountInfoEntity fields to stored procedure parameters and runs the account info
 * procedures for one row or for a filtered set. The constructor fills three mapping tables, one
 * per provider family: SqlDBMapping, OracleDBMapping and the generic DBMapping. Each table has
 * Insert, Update and Remove lists indexed by EnumSPType. Every data method then checks whether
 * dac.conn is an OracleConnection. It picks either a PKG_F_ACCOUNTINFO package procedure or a
 * plain named procedure, then passes the entity to the inherited GetByKey, RemoveByKey,
 * InsertEntity, UpdateByKey or GetAllBySP. dac must be set before any data method is called,
 * because each one reads dac.conn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class F_AccountInfoDBOBase
        : BelriFen.FrameWork.DAService.DBO
    {
        /// <summary>
        /// Each entry gives, in order: a parameter name that varies by provider and operation, a
        /// field name that is the same in all nine lists, a provider-specific type, and a size. All
        /// nine collections are newly created for every instance, so the mappings are not shared
        /// between DBO objects.
        /// </summary>
        public F_AccountInfoDBOBase()
        {
            //插入  SQLServer
            this.SqlDBMapping[(int)EnumSPType.Insert] = new DBMappingCollection();
            // SQL Server insert names have no @ prefix, unlike the update and remove lists below.
            // The insert list holds all 15 fields, including the key AccountID.
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("LatestChangeType", "LatestChangeType", SqlDbType.BigInt, 8));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("LatestOperatorID", "LatestOperatorID", SqlDbType.BigInt, 8));
            // Each string field carries a maximum length: 256 for RealName, 4000 for Remark, 128
            // for AccountCode and 1024 for Keyword. The same sizes repeat in the Oracle and
            // ADO.NET lists.
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("RealName", "RealName", SqlDbType.NVarChar, 256));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("AccountCode", "AccountCode", SqlDbType.NVarChar, 128));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("AccountID", "AccountID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("CanDrawal", "CanDrawal", SqlDbType.Bit, 1));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            // FrozenAmont is spelled this way in all nine lists, so a rename has to change every
            // occurrence together.
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("FrozenAmont", "FrozenAmont", SqlDbType.Money, 8));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("FundAmount", "FundAmount", SqlDbType.Money, 8));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("LatestChangeAmount", "LatestChangeAmount", SqlDbType.Money, 8));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("LatestChangeMode", "LatestChangeMode", SqlDbType.BigInt, 8));
            this.SqlDBMapping[(int)EnumSPType.Insert].Add(new SqlDBMapping("LatestChangeTime", "LatestChangeTime", SqlDbType.DateTime, 21));

            //更新 SQLServer
            this.SqlDBMapping[(int)EnumSPType.Update] = new DBMappingCollection();
            // Update lists the same fields as insert except AccountID, giving 14 entries, each
            // with an @-prefixed parameter name.
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@LatestChangeType", "LatestChangeType", SqlDbType.BigInt, 8));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@LatestOperatorID", "LatestOperatorID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@RealName", "RealName", SqlDbType.NVarChar, 256));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@AccountCode", "AccountCode", SqlDbType.NVarChar, 128));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@CanDrawal", "CanDrawal", SqlDbType.Bit, 1));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@FrozenAmont", "FrozenAmont", SqlDbType.Money, 8));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@FundAmount", "FundAmount", SqlDbType.Money, 8));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@LatestChangeAmount", "LatestChangeAmount", SqlDbType.Money, 8));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@LatestChangeMode", "LatestChangeMode", SqlDbType.BigInt, 8));
            this.SqlDBMapping[(int)EnumSPType.Update].Add(new SqlDBMapping("@LatestChangeTime", "LatestChangeTime", SqlDbType.DateTime, 21));

            //删除 SQLServer
            this.SqlDBMapping[(int)EnumSPType.Remove] = new DBMappingCollection();
            // Remove needs only the key, AccountID, as a BigInt.
            this.SqlDBMapping[(int)EnumSPType.Remove].Add(new SqlDBMapping("@AccountID", "AccountID", SqlDbType.BigInt, 8));
        
            //插入 Oracle
            this.OracleDBMapping[(int)EnumSPType.Insert] = new DBMappingCollection();
            // Oracle types differ from SQL Server. BigInt and Money fields both become Number with
            // size 8, and the bit flag becomes a one-character Char.
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("LatestChangeType", "LatestChangeType", OracleType.Number , 8));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("LatestOperatorID", "LatestOperatorID", OracleType.Number , 8));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("RealName", "RealName", OracleType.NVarChar , 256));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar , 4000));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("AccountCode", "AccountCode", OracleType.NVarChar , 128));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("AccountID", "AccountID", OracleType.Number , 8));
            // CanDrawal is Bit for SQL Server, Char of length 1 here and Boolean in the ADO.NET
            // lists. A change to how this flag is stored has to be made in all three.
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("CanDrawal", "CanDrawal", OracleType.Char , 1));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime , 21));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number , 8));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("FrozenAmont", "FrozenAmont", OracleType.Number , 8));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("FundAmount", "FundAmount", OracleType.Number , 8));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar , 1024));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("LatestChangeAmount", "LatestChangeAmount", OracleType.Number , 8));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("LatestChangeMode", "LatestChangeMode", OracleType.Number , 8));
            this.OracleDBMapping[(int)EnumSPType.Insert].Add(new OracleDBMapping("LatestChangeTime", "LatestChangeTime", OracleType.DateTime , 21));


            //更新 Oracle
            this.OracleDBMapping[(int)EnumSPType.Update] = new DBMappingCollection();
            // Oracle update and remove parameters use a V_ prefix, while Oracle insert names have
            // none. As with SQL Server, update omits AccountID.
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_LatestChangeType", "LatestChangeType", OracleType.Number, 8));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_LatestOperatorID", "LatestOperatorID", OracleType.Number, 8));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_RealName", "RealName", OracleType.NVarChar, 256));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_AccountCode", "AccountCode", OracleType.NVarChar, 128));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_CanDrawal", "CanDrawal", OracleType.Char, 1));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_FrozenAmont", "FrozenAmont", OracleType.Number, 8));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_FundAmount", "FundAmount", OracleType.Number, 8));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_LatestChangeAmount", "LatestChangeAmount", OracleType.Number, 8));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_LatestChangeMode", "LatestChangeMode", OracleType.Number, 8));
            this.OracleDBMapping[(int)EnumSPType.Update].Add(new OracleDBMapping("V_LatestChangeTime", "LatestChangeTime", OracleType.DateTime, 21));

            //删除 Oracle
            this.OracleDBMapping[(int)EnumSPType.Remove] = new DBMappingCollection();
            // Oracle remove passes only V_AccountID.
            this.OracleDBMapping[(int)EnumSPType.Remove].Add(new OracleDBMapping("V_AccountID", "AccountID", OracleType.Number, 8));

            //插入  ADONet
            this.DBMapping[(int)EnumSPType.Insert] = new DBMappingCollection();
            // The generic ADO.NET lists use System.Data.DbType with unprefixed names for all three
            // operations. They use Int64 where SQL Server uses BigInt, Currency for the Money
            // fields and Boolean for CanDrawal.
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("LatestChangeType", "LatestChangeType", System.Data.DbType.Int64, 8));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("LatestOperatorID", "LatestOperatorID", System.Data.DbType.Int64, 8));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("RealName", "RealName", System.Data.DbType.String, 256));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("AccountCode", "AccountCode", System.Data.DbType.String, 128));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("AccountID", "AccountID", System.Data.DbType.Int64, 8));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("CanDrawal", "CanDrawal", System.Data.DbType.Boolean, 1));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
            // Money amounts map to DbType.Currency here, matching SqlDbType.Money in the SQL
            // Server lists.
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("FrozenAmont", "FrozenAmont", System.Data.DbType.Currency, 8));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("FundAmount", "FundAmount", System.Data.DbType.Currency, 8));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("LatestChangeAmount", "LatestChangeAmount", System.Data.DbType.Currency, 8));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("LatestChangeMode", "LatestChangeMode", System.Data.DbType.Int64, 8));
            this.DBMapping[(int)EnumSPType.Insert].Add(new DBMapping("LatestChangeTime", "LatestChangeTime", System.Data.DbType.DateTime, 21));

            //更新  ADONet
            this.DBMapping[(int)EnumSPType.Update] = new DBMappingCollection();
            // These are the same 14 fields as the SQL Server update, without AccountID and without
            // any prefix.
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("LatestChangeType", "LatestChangeType", System.Data.DbType.Int64, 8));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("LatestOperatorID", "LatestOperatorID", System.Data.DbType.Int64, 8));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("RealName", "RealName", System.Data.DbType.String, 256));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("AccountCode", "AccountCode", System.Data.DbType.String, 128));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("CanDrawal", "CanDrawal", System.Data.DbType.Boolean, 1));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("FrozenAmont", "FrozenAmont", System.Data.DbType.Currency, 8));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("FundAmount", "FundAmount", System.Data.DbType.Currency, 8));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("LatestChangeAmount", "LatestChangeAmount", System.Data.DbType.Currency, 8));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("LatestChangeMode", "LatestChangeMode", System.Data.DbType.Int64, 8));
            this.DBMapping[(int)EnumSPType.Update].Add(new DBMapping("LatestChangeTime", "LatestChangeTime", System.Data.DbType.DateTime, 21));

            //删除  ADONet
            this.DBMapping[(int)EnumSPType.Remove] = new DBMappingCollection();
            // Remove by AccountID as Int64, matching the other two remove lists.
            this.DBMapping[(int)EnumSPType.Remove].Add(new DBMapping("AccountID", "AccountID", System.Data.DbType.Int64, 8)); 
        }
		/// <summary>
		/// 根据ID查询用户账户基本信息表实体。
		/// </summary>
		/// <param name="entityID">entityID</param>
		/// <returns>用户账户基本信息表实体。</returns>
        public virtual F_AccountInfoEntity GetF_AccountInfoEntityByID(String entityID)
        {
            // GetF_AccountInfoEntity returns void, so this method hands back the same key-only
            // object, holding whatever the key lookup wrote into it.
            F_AccountInfoEntity item = new F_AccountInfoEntity();
            item.EntityID = entityID;

            this.GetF_AccountInfoEntity(item);

            return item;
        }
        /// <summary>
        /// 根据查询用户账户基本信息表实体。
        /// </summary>
        /// <param name="item">用户账户基本信息表实体（实体中需要赋主键）</param>
        public virtual void GetF_AccountInfoEntity(F_AccountInfoEntity item)
        {
            // GetType gives the connection's runtime type.
            // IsAssignableFrom(typeof(OracleConnection)) is true when that type is
            // OracleConnection or one of its base types. A SqlConnection, or any other connection
            // type outside that chain, makes it false and takes the plain procedure name. A null
            // dac or dac.conn throws NullReferenceException here.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle names are package-qualified: the PKG_F_ACCOUNTINFO package, with a GETS_,
                // DEL_, INS_, UPD_ or GETM_ procedure for each operation in this class.
                this.GetByKey("PKG_F_ACCOUNTINFO.GETS_F_ACCOUNTINFO", item);
            }
            else
            {
                // Every other provider calls the procedure by its plain name. The entity's
                // EntityID must be set before this call.
                this.GetByKey("GetF_AccountInfoEntity", item);
            }
        }        
        /// <summary>
        /// 根据主键删除用户账户基本信息表。
        /// </summary>
        /// <param name="entityID">entityID</param>
        public virtual void RemoveEntityByID(String entityID)
        {
			// Builds a key-only entity so that removal by id goes through the same provider switch
			// as RemoveF_AccountInfoEntity.
			F_AccountInfoEntity item = new F_AccountInfoEntity();
			item.EntityID = entityID;
			this.RemoveF_AccountInfoEntity(item);
        }
        /// <summary>
        /// 删除用户账户基本信息表实体。
        /// </summary>
        /// <param name="item">用户账户基本信息表实体（实体中需要赋主键）</param>
        public virtual void RemoveF_AccountInfoEntity(F_AccountInfoEntity item)
        {
            // This is the same Oracle test as in GetF_AccountInfoEntity. Each data method repeats
            // it, so supporting another provider means changing every one of them.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.RemoveByKey("PKG_F_ACCOUNTINFO.DEL_F_ACCOUNTINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteF_AccountInfoEntity", item);
            }
        }
        /// <summary>
        /// 添加用户账户基本信息表实体。
        /// </summary>
        /// <param name="item">用户账户基本信息表实体。</param>
        public virtual void InsertF_AccountInfoEntity(F_AccountInfoEntity item)
        {
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Insert returns nothing here. Any key or value the procedure produces reaches the
                // caller only if InsertEntity writes it into item.
                this.InsertEntity("PKG_F_ACCOUNTINFO.INS_F_ACCOUNTINFO", item);
            }
            else
            {
                this.InsertEntity("InsertF_AccountInfoEntity", item);
            }

        }
        /// <summary>
        /// 更新用户账户基本信息表实体。
        /// </summary>
        /// <param name="item">用户账户基本信息表实体。</param>
        public virtual void UpdateF_AccountInfoEntity(F_AccountInfoEntity item)
        {
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // UpdateByKey receives the whole entity. Of the mapped update parameters shown
                // above, none is AccountID.
                this.UpdateByKey("PKG_F_ACCOUNTINFO.UPD_F_ACCOUNTINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateF_AccountInfoEntity", item);
            }
        }
        /// <summary>
        /// 条件查询 用户账户基本信息表 集合。
        /// </summary>
        /// <param name="args">条件集合（可为 null）</param>
        /// <returns>用户账户基本信息表 集合。</returns>
        public virtual List<F_AccountInfoEntity> GetF_AccountInfoCollection(Dictionary<string, object> args)
        {
			// A blank entity is passed to GetAllBySP together with args; args may be null under
			// the documented contract.
			F_AccountInfoEntity obj = new F_AccountInfoEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The explicit cast throws InvalidCastException unless GetAllBySP returns a
                // List<F_AccountInfoEntity> or null.
                return (List<F_AccountInfoEntity>)this.GetAllBySP("PKG_F_ACCOUNTINFO.GETM_F_ACCOUNTINFO", obj, args);
            }
            else
            {
                // The non-Oracle branch uses the same cast, so the same rule on the returned list
                // type holds here.
                return (List<F_AccountInfoEntity>)this.GetAllBySP("GetF_AccountInfoCollection", obj, args);
            }
        }
    }
}
