/*
 * Maps the fund change record between its entity and the database, and runs its read, insert,
 * update, delete and list operations through stored procedures. The constructor fills three
 * numbered mapping sets for each of three families: SQL Server, Oracle and generic DbType. The
 * data methods hand a procedure name and an entity to the inherited helpers GetByKey, RemoveByKey,
 * InsertEntity, UpdateByKey and GetAllBySP. Each of them first inspects the runtime type of
 * dac.conn to choose between an Oracle package procedure and a plain procedure name, so dac must
 * be set before any of them is called. The by-ID wrappers build an entity carrying only EntityID
 * and pass it to the item-based method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
     /// <summary>
     /// Every data method is virtual so that a subclass can replace one path and keep the rest;
     /// F_FundChangeInfoDBO replaces the collection query this way.
     /// </summary>
     public class F_FundChangeInfoDBOBase : DBO
    {
        public F_FundChangeInfoDBOBase()
	    {
			// Set 0 names all eighteen fields, ChangeID included, without any parameter prefix.
			SqlDBMapping[0] = new DBMappingCollection();
			// Each entry gives the database-side name, the entity-side name, the provider type and
			// a size. Any change to a field's type or length has to be repeated in all three
			// blocks and in every set that lists that field.
			SqlDBMapping[0].Add(new SqlDBMapping("AccountID", "AccountID", SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("AfterAmount", "AfterAmount", SqlDbType.Money,8));
			SqlDBMapping[0].Add(new SqlDBMapping("BeforeAmount", "BeforeAmount", SqlDbType.Money,8));
			SqlDBMapping[0].Add(new SqlDBMapping("ChangeAmount", "ChangeAmount", SqlDbType.Money,8));
			SqlDBMapping[0].Add(new SqlDBMapping("ChangeCode", "ChangeCode", SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("ChangeID", "ChangeID", SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("ChangeReason", "ChangeReason", SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ChangeType", "ChangeType", SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("IsInitiator", "IsInitiator", SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("Proportion", "Proportion", SqlDbType.Float,8));
			SqlDBMapping[0].Add(new SqlDBMapping("RealName", "RealName", SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("SourceAccountID", "SourceCustomerID", SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("TradeID", "TradeID", SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("TradeType", "TradeType", SqlDbType.BigInt,8));
			// Set 1 carries the seventeen fields other than ChangeID as @-prefixed SQL Server
			// parameters; ChangeID appears only in sets 0 and 2.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@AccountID", "AccountID", SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@AfterAmount", "AfterAmount", SqlDbType.Money,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@BeforeAmount", "BeforeAmount", SqlDbType.Money,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@ChangeAmount", "ChangeAmount", SqlDbType.Money,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@ChangeCode", "ChangeCode", SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@ChangeReason", "ChangeReason", SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ChangeType", "ChangeType", SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsInitiator", "IsInitiator", SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@Proportion", "Proportion", SqlDbType.Float,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@RealName", "RealName", SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@SourceAccountID", "SourceCustomerID", SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@TradeID", "TradeID", SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@TradeType", "TradeType", SqlDbType.BigInt,8));
			// Set 2 holds ChangeID alone as a parameter, which is the one field left out of set 1.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@ChangeID", "ChangeID", SqlDbType.BigInt,8));
			// The Oracle block mirrors the SQL Server block field for field. However, every
			// integer, money and float field becomes OracleType.Number, and the boolean
			// IsInitiator becomes a one-character Char.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("AccountID", "AccountID", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("AfterAmount", "AfterAmount", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("BeforeAmount", "BeforeAmount", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("ChangeAmount", "ChangeAmount", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("ChangeCode", "ChangeCode", OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("ChangeID", "ChangeID", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("ChangeReason", "ChangeReason", OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ChangeType", "ChangeType", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("IsInitiator", "IsInitiator", OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("Proportion", "Proportion", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("RealName", "RealName", OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("SourceAccountID", "SourceCustomerID", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("TradeID", "TradeID", OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("TradeType", "TradeType", OracleType.Number,8));
			// The Oracle parameter names take a V_ prefix where the SQL Server names use @.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_AccountID", "AccountID", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_AfterAmount", "AfterAmount", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BeforeAmount", "BeforeAmount", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeAmount", "ChangeAmount", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeCode", "ChangeCode", OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeReason", "ChangeReason", OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeType", "ChangeType", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsInitiator", "IsInitiator", OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Proportion", "Proportion", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RealName", "RealName", OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SourceAccountID", "SourceCustomerID", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TradeID", "TradeID", OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TradeType", "TradeType", OracleType.Number,8));
			// As in the SQL Server block, set 2 holds only ChangeID, here with the V_ prefix.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_ChangeID", "ChangeID", OracleType.Number,8));
		   // The generic block uses Currency for the three amount fields, Decimal for Proportion
		   // (which is Float in the SQL Server block) and Boolean for IsInitiator.
		   DBMapping[0] = new DBMappingCollection();
		   DBMapping[0].Add(new DBMapping("AccountID", "AccountID", DbType.Int64,8));
		   DBMapping[0].Add(new DBMapping("AfterAmount", "AfterAmount", DbType.Currency,8));
		   DBMapping[0].Add(new DBMapping("BeforeAmount", "BeforeAmount", DbType.Currency,8));
		   DBMapping[0].Add(new DBMapping("ChangeAmount", "ChangeAmount", DbType.Currency,8));
		   DBMapping[0].Add(new DBMapping("ChangeCode", "ChangeCode", DbType.String,128));
		   DBMapping[0].Add(new DBMapping("ChangeID", "ChangeID", DbType.Int64,8));
		   DBMapping[0].Add(new DBMapping("ChangeReason", "ChangeReason", DbType.String,1024));
		   DBMapping[0].Add(new DBMapping("ChangeType", "ChangeType", DbType.Int64,8));
		   DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime,21));
		   DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64,8));
		   DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64,8));
		   DBMapping[0].Add(new DBMapping("IsInitiator", "IsInitiator", DbType.Boolean,1));
		   DBMapping[0].Add(new DBMapping("Proportion", "Proportion", DbType.Decimal,8));
		   DBMapping[0].Add(new DBMapping("RealName", "RealName", DbType.String,256));
		   DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String,4000));
		   DBMapping[0].Add(new DBMapping("SourceAccountID", "SourceCustomerID", DbType.Int64,8));
		   DBMapping[0].Add(new DBMapping("TradeID", "TradeID", DbType.Int64,8));
		   DBMapping[0].Add(new DBMapping("TradeType", "TradeType", DbType.Int64,8));
		   // Unlike set 1 in the two provider blocks, these parameter names carry no prefix;
		   // otherwise this set has the same seventeen fields as set 0 minus ChangeID.
		   DBMapping[1] = new DBMappingCollection();
		   DBMapping[1].Add(new DBMapping("AccountID", "AccountID", DbType.Int64,8));
		   DBMapping[1].Add(new DBMapping("AfterAmount", "AfterAmount", DbType.Currency,8));
		   DBMapping[1].Add(new DBMapping("BeforeAmount", "BeforeAmount", DbType.Currency,8));
		   DBMapping[1].Add(new DBMapping("ChangeAmount", "ChangeAmount", DbType.Currency,8));
		   DBMapping[1].Add(new DBMapping("ChangeCode", "ChangeCode", DbType.String,128));
		   DBMapping[1].Add(new DBMapping("ChangeReason", "ChangeReason", DbType.String,1024));
		   DBMapping[1].Add(new DBMapping("ChangeType", "ChangeType", DbType.Int64,8));
		   DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime,21));
		   DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64,8));
		   DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64,8));
		   DBMapping[1].Add(new DBMapping("IsInitiator", "IsInitiator", DbType.Boolean,1));
		   DBMapping[1].Add(new DBMapping("Proportion", "Proportion", DbType.Decimal,8));
		   DBMapping[1].Add(new DBMapping("RealName", "RealName", DbType.String,256));
		   DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String,4000));
		   DBMapping[1].Add(new DBMapping("SourceAccountID", "SourceCustomerID", DbType.Int64,8));
		   DBMapping[1].Add(new DBMapping("TradeID", "TradeID", DbType.Int64,8));
		   DBMapping[1].Add(new DBMapping("TradeType", "TradeType", DbType.Int64,8));
		   // Set 2 again holds ChangeID alone, matching the other two blocks.
		   DBMapping[2] = new DBMappingCollection();
		   DBMapping[2].Add(new DBMapping("ChangeID", "ChangeID", DbType.Int64,8));
        }

        /// <summary>
        /// 通过主键值获取实体对象
        /// </summary>
        /// <param name="entityID">实体ID</param>
        /// <returns>F_FundChangeInfoEntity</returns>
        public virtual F_FundChangeInfoEntity GetF_FundChangeInfoEntityByID(string entityID)
        {
            // The new entity carries only EntityID. GetF_FundChangeInfoEntity returns nothing, so
            // whatever the read loads ends up on this same instance, which is then returned.
            F_FundChangeInfoEntity entity = new F_FundChangeInfoEntity();
            entity.EntityID = entityID;
            this.GetF_FundChangeInfoEntity(entity);
             return entity;
        }
        
        /// <summary>
        /// 按id所定位的行，读取该行数据到实例中。
        /// </summary>
        /// <param name="item"> 执行读取功能所用到的实例</param>
        public virtual void GetF_FundChangeInfoEntity(F_FundChangeInfoEntity item)
        {
             // IsAssignableFrom is asked of the connection's runtime type, so the test is true
             // when that type is OracleConnection or a type OracleConnection derives from. Any
             // other connection type gets the SQL Server procedure name. A null dac or conn throws
             // NullReferenceException here.
             if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The Oracle path calls a procedure inside the PKG_F_FUNDCHANGEINFO package, while
                // the other path calls a standalone procedure name.
                this.GetByKey("PKG_F_FUNDCHANGEINFO.GETS_F_FUNDCHANGEINFO", item);
            }
            else
            {
                this.GetByKey("GetF_FundChangeInfoEntity", item);
            }
        }
        /// <summary>
        /// 通过主键值删除实体对象
        /// </summary>
        /// <param name="entityID">实体ID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // As with the by-ID read, only EntityID is set before the delete; no other field of
            // the instance is filled in.
            F_FundChangeInfoEntity entity = new F_FundChangeInfoEntity();
            entity.EntityID = entityID;
            this.RemoveF_FundChangeInfoEntity(entity);
        }


        /// <summary>
        /// 按id所定位的行，删除该行数据。
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveF_FundChangeInfoEntity(F_FundChangeInfoEntity item)
        {
            // This is the same provider test as in the read. All five data methods in this class
            // repeat it, so supporting another provider means editing each of them.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.RemoveByKey("PKG_F_FUNDCHANGEINFO.DEL_F_FUNDCHANGEINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteF_FundChangeInfoEntity", item);
            }
        }


        /// <summary>
        /// 插入一行数据。
        /// </summary>
        /// <param name="item"> 执行插入时的实例。</param>
        public virtual void InsertF_FundChangeInfoEntity(F_FundChangeInfoEntity item)
        {
            // The insert passes the whole instance to InsertEntity; how its fields are bound is
            // left to that helper and the mapping sets built in the constructor.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.InsertEntity("PKG_F_FUNDCHANGEINFO.INS_F_FUNDCHANGEINFO", item);
            }
            else
            {
                this.InsertEntity("InsertF_FundChangeInfoEntity", item);
            }
        }

        /// <summary>
        /// 按id所定位的行，更新该行数据。
        /// </summary>
        /// <param name="item"> 执行更新功能所用到的实例。</param>
        public virtual void UpdateF_FundChangeInfoEntity(F_FundChangeInfoEntity item)
        {
              // The update follows the same two-way choice, with the Oracle procedure taken from
              // the same package as the other operations.
              if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.UpdateByKey("PKG_F_FUNDCHANGEINFO.UPD_F_FUNDCHANGEINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateF_FundChangeInfoEntity", item);
            }
         }

		/// <summary>
		/// 按入的 args 中所定义的条件，用数据库SQL查询符合该键值对数据的行，并作为集合返回。如果 args 是一个空集合，则将返回所有行。
		/// 返回类型是 List《实体类》
		/// </summary>
		/// <param name="args">资料查询的条件及值所构成的一个键值对</param>
		/// <returns>F_FundChangeInfo集合</returns>
		public virtual List<F_FundChangeInfoEntity> GetF_FundChangeInfoCollection(Dictionary<string, object> args)
        {
            // item is an empty instance passed to GetAllBySP together with args. The cast expects
            // a List of this entity back, and any other returned type throws InvalidCastException.
            F_FundChangeInfoEntity item = new F_FundChangeInfoEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // args is passed through unchanged here, unlike the overriding method in
                // F_FundChangeInfoDBO, which strips the paging and total keys first.
                return (List<F_FundChangeInfoEntity>)this.GetAllBySP("PKG_F_FUNDCHANGEINFO.GETM_F_FUNDCHANGEINFO", item, args);
            }
            else
            {
                return (List<F_FundChangeInfoEntity>)this.GetAllBySP("GetF_FundChangeInfoCollection", item, args);
            }
         }

    }
}
