/*
 * Binds a price-rule record to stored procedures on either an Oracle connection or another ADO.NET
 * provider. The constructor fills three parallel mapping sets for each of three type systems: SQL
 * Server types, Oracle types and generic DbType. Each set pairs a column or parameter name with an
 * entity property name, a type and a size. Every data method reads dac.conn at call time to pick
 * an Oracle package procedure or a plain procedure name, then passes an entity instance to the
 * inherited DBO helper. The ID-based helpers build an empty entity, set only EntityID, and pass it
 * to the matching entity-based method, so dac must be assigned before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
namespace BelriFen.Obrenix.BusinessImplement
{
		public class D_WorksPriceRuleDBOBase : DBO
    {
	    /// <summary>
	    /// The three indices are used the same way across all three mapping families: index 0 lists
	    /// every field, index 1 lists every field except RuleID, and index 2 lists only RuleID.
	    /// </summary>
	    public D_WorksPriceRuleDBOBase() : base()
	    {
		    // Set 0 pairs bare column names with entity properties and includes RuleID, so it
		    // covers all 21 fields.
		    SqlDBMapping[0] = new DBMappingCollection();
		    SqlDBMapping[0].Add(new SqlDBMapping("BaseBonus", "BaseBonus", SqlDbType.BigInt,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("BaseNum", "BaseNum", SqlDbType.BigInt,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID", SqlDbType.BigInt,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime,21));
		    SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("EffectTime", "EffectTime", SqlDbType.DateTime,21));
		    SqlDBMapping[0].Add(new SqlDBMapping("ExpireTime", "ExpireTime", SqlDbType.DateTime,21));
		    SqlDBMapping[0].Add(new SqlDBMapping("FileSuffix", "FileSuffix", SqlDbType.NVarChar,256));
		    SqlDBMapping[0].Add(new SqlDBMapping("FileType", "FileType", SqlDbType.BigInt,8));
		    // Integrity is Float here, OracleType.Number in the Oracle sets and DbType.Decimal in
		    // the generic sets, so any change to its type must be made in all six places.
		    SqlDBMapping[0].Add(new SqlDBMapping("Integrity", "Integrity", SqlDbType.Float,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("IsEnable", "IsEnable", SqlDbType.Bit,1));
		    SqlDBMapping[0].Add(new SqlDBMapping("OverBonus", "OverBonus", SqlDbType.BigInt,8));
		    // The size argument follows the declared length for text fields, for example 4000 for
		    // Remark and 128 for RuleCode; the fixed-width types use their own sizes, such as 8
		    // for BigInt, 21 for DateTime and 1 for Bit.
		    SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar,4000));
		    SqlDBMapping[0].Add(new SqlDBMapping("RuleCode", "RuleCode", SqlDbType.NVarChar,128));
		    SqlDBMapping[0].Add(new SqlDBMapping("RuleID", "RuleID", SqlDbType.BigInt,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("UpdateContent", "UpdateContent", SqlDbType.NVarChar,1024));
		    SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime,21));
		    SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", SqlDbType.BigInt,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("UpdatorType", "UpdatorType", SqlDbType.BigInt,8));
		    SqlDBMapping[0].Add(new SqlDBMapping("UpperLimitNum", "UpperLimitNum", SqlDbType.BigInt,8));
		    // Set 1 uses @-prefixed parameter names and leaves out RuleID; the key appears on its
		    // own in set 2.
		    SqlDBMapping[1] = new DBMappingCollection();
		    SqlDBMapping[1].Add(new SqlDBMapping("@BaseBonus", "BaseBonus", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@BaseNum", "BaseNum", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@CatalogID", "CatalogID", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime,21));
		    SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@EffectTime", "EffectTime", SqlDbType.DateTime,21));
		    SqlDBMapping[1].Add(new SqlDBMapping("@ExpireTime", "ExpireTime", SqlDbType.DateTime,21));
		    SqlDBMapping[1].Add(new SqlDBMapping("@FileSuffix", "FileSuffix", SqlDbType.NVarChar,256));
		    SqlDBMapping[1].Add(new SqlDBMapping("@FileType", "FileType", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@Integrity", "Integrity", SqlDbType.Float,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@IsEnable", "IsEnable", SqlDbType.Bit,1));
		    SqlDBMapping[1].Add(new SqlDBMapping("@OverBonus", "OverBonus", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar,4000));
		    SqlDBMapping[1].Add(new SqlDBMapping("@RuleCode", "RuleCode", SqlDbType.NVarChar,128));
		    SqlDBMapping[1].Add(new SqlDBMapping("@UpdateContent", "UpdateContent", SqlDbType.NVarChar,1024));
		    SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime,21));
		    SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorType", "UpdatorType", SqlDbType.BigInt,8));
		    SqlDBMapping[1].Add(new SqlDBMapping("@UpperLimitNum", "UpperLimitNum", SqlDbType.BigInt,8));
		    // Set 2 holds only the key parameter, @RuleID, which ties to the RuleID property.
		    SqlDBMapping[2] = new DBMappingCollection();
		    SqlDBMapping[2].Add(new SqlDBMapping("@RuleID", "RuleID", SqlDbType.BigInt,8));
		    // The Oracle family lists the same fields in the same alphabetical order as the SQL
		    // Server family, so the sets line up field for field.
		    OracleDBMapping[0] = new DBMappingCollection();
		    OracleDBMapping[0].Add(new OracleDBMapping("BaseBonus", "BaseBonus", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("BaseNum", "BaseNum", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime,21));
		    OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("EffectTime", "EffectTime", OracleType.DateTime,21));
		    OracleDBMapping[0].Add(new OracleDBMapping("ExpireTime", "ExpireTime", OracleType.DateTime,21));
		    OracleDBMapping[0].Add(new OracleDBMapping("FileSuffix", "FileSuffix", OracleType.NVarChar,256));
		    OracleDBMapping[0].Add(new OracleDBMapping("FileType", "FileType", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("Integrity", "Integrity", OracleType.Number,8));
		    // IsEnable is a one-character Char on Oracle, where SQL Server uses Bit and the
		    // generic set uses Boolean.
		    OracleDBMapping[0].Add(new OracleDBMapping("IsEnable", "IsEnable", OracleType.Char,1));
		    OracleDBMapping[0].Add(new OracleDBMapping("OverBonus", "OverBonus", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar,4000));
		    OracleDBMapping[0].Add(new OracleDBMapping("RuleCode", "RuleCode", OracleType.NVarChar,128));
		    OracleDBMapping[0].Add(new OracleDBMapping("RuleID", "RuleID", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("UpdateContent", "UpdateContent", OracleType.NVarChar,1024));
		    OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime,21));
		    OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("UpdatorType", "UpdatorType", OracleType.Number,8));
		    OracleDBMapping[0].Add(new OracleDBMapping("UpperLimitNum", "UpperLimitNum", OracleType.Number,8));
		    // Oracle parameter names carry a V_ prefix instead of @; apart from that, this set
		    // matches SqlDBMapping[1], including leaving out RuleID.
		    OracleDBMapping[1] = new DBMappingCollection();
		    OracleDBMapping[1].Add(new OracleDBMapping("V_BaseBonus", "BaseBonus", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_BaseNum", "BaseNum", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogID", "CatalogID", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime,21));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_EffectTime", "EffectTime", OracleType.DateTime,21));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_ExpireTime", "ExpireTime", OracleType.DateTime,21));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_FileSuffix", "FileSuffix", OracleType.NVarChar,256));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_FileType", "FileType", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_Integrity", "Integrity", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_IsEnable", "IsEnable", OracleType.Char,1));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_OverBonus", "OverBonus", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar,4000));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_RuleCode", "RuleCode", OracleType.NVarChar,128));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateContent", "UpdateContent", OracleType.NVarChar,1024));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime,21));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorType", "UpdatorType", OracleType.Number,8));
		    OracleDBMapping[1].Add(new OracleDBMapping("V_UpperLimitNum", "UpperLimitNum", OracleType.Number,8));
		    OracleDBMapping[2] = new DBMappingCollection();
		    // The Oracle key-only set, V_RuleID, is the counterpart of @RuleID in SqlDBMapping[2].
		    OracleDBMapping[2].Add(new OracleDBMapping("V_RuleID", "RuleID", OracleType.Number,8));
		    // The generic DbType family uses bare names at every index, so sets 0 and 1 differ
		    // only in that set 1 leaves out RuleID.
		    DBMapping[0] = new DBMappingCollection();
		    DBMapping[0].Add(new DBMapping("BaseBonus", "BaseBonus", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("BaseNum", "BaseNum", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
		    DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("EffectTime", "EffectTime", DbType.DateTime, 21));
		    DBMapping[0].Add(new DBMapping("ExpireTime", "ExpireTime", DbType.DateTime, 21));
		    DBMapping[0].Add(new DBMapping("FileSuffix", "FileSuffix", DbType.String, 256));
		    DBMapping[0].Add(new DBMapping("FileType", "FileType", DbType.Int64, 8));
		    // Integrity maps to DbType.Decimal with size 8, where the SQL Server set uses Float
		    // for the same property.
		    DBMapping[0].Add(new DBMapping("Integrity", "Integrity", DbType.Decimal, 8));
		    DBMapping[0].Add(new DBMapping("IsEnable", "IsEnable", DbType.Boolean, 1));
		    DBMapping[0].Add(new DBMapping("OverBonus", "OverBonus", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
		    DBMapping[0].Add(new DBMapping("RuleCode", "RuleCode", DbType.String, 128));
		    DBMapping[0].Add(new DBMapping("RuleID", "RuleID", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("UpdateContent", "UpdateContent", DbType.String, 1024));
		    DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21));
		    DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("UpdatorType", "UpdatorType", DbType.Int64, 8));
		    DBMapping[0].Add(new DBMapping("UpperLimitNum", "UpperLimitNum", DbType.Int64, 8));
		    // This is the generic counterpart of the parameter sets, but its names have no @ or V_
		    // prefix.
		    DBMapping[1] = new DBMappingCollection();
		    DBMapping[1].Add(new DBMapping("BaseBonus", "BaseBonus", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("BaseNum", "BaseNum", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
		    DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("EffectTime", "EffectTime", DbType.DateTime, 21));
		    DBMapping[1].Add(new DBMapping("ExpireTime", "ExpireTime", DbType.DateTime, 21));
		    DBMapping[1].Add(new DBMapping("FileSuffix", "FileSuffix", DbType.String, 256));
		    DBMapping[1].Add(new DBMapping("FileType", "FileType", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("Integrity", "Integrity", DbType.Decimal, 8));
		    DBMapping[1].Add(new DBMapping("IsEnable", "IsEnable", DbType.Boolean, 1));
		    DBMapping[1].Add(new DBMapping("OverBonus", "OverBonus", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
		    DBMapping[1].Add(new DBMapping("RuleCode", "RuleCode", DbType.String, 128));
		    DBMapping[1].Add(new DBMapping("UpdateContent", "UpdateContent", DbType.String, 1024));
		    DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21));
		    DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("UpdatorType", "UpdatorType", DbType.Int64, 8));
		    DBMapping[1].Add(new DBMapping("UpperLimitNum", "UpperLimitNum", DbType.Int64, 8));
		    // The generic key set again holds only RuleID, keeping index 2 the key-only set in
		    // every family.
		    DBMapping[2] = new DBMappingCollection();
		    DBMapping[2].Add(new DBMapping("RuleID", "RuleID", DbType.Int64, 8));
	    }

		/// <summary>
		/// Returns the same instance it passed to GetD_WorksPriceRuleEntity, so whatever that call
		/// writes into the entity is what the caller gets back; only EntityID is set beforehand.
		/// </summary>
		public virtual D_WorksPriceRuleEntity GetD_WorksPriceRuleEntityByID(String entityID)
		{
			D_WorksPriceRuleEntity item = new D_WorksPriceRuleEntity() ;
			item.EntityID = entityID;
			this.GetD_WorksPriceRuleEntity(item);
			return item;
		}
		
        /// <summary>
        /// Loads into the caller's entity rather than returning a new one, so the caller keeps its
        /// reference and reads the filled fields from it.
        /// </summary>
        public virtual void GetD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item)
        {
			// Chooses the Oracle path when the live connection's runtime type passes an
			// IsAssignableFrom check against OracleConnection. Because the check runs on every
			// call, the same object follows whichever connection dac holds at that moment.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
				// The Oracle path calls the package-qualified GETS procedure inside
				// PKG_D_WORKSPRICERULE.
				base.GetByKey("PKG_D_WORKSPRICERULE.GETS_D_WORKSPRICERULE", item) ;
			}
			else
			{
				// Any other connection type runs the plain procedure GetD_WorksPriceRuleEntity.
				this.GetByKey("GetD_WorksPriceRuleEntity", item) ;
			}
        }
        
		/// <summary>
		/// Builds a throwaway entity that carries only EntityID and passes it to
		/// RemoveD_WorksPriceRuleEntity, so the removal path needs no other field.
		/// </summary>
		public virtual void RemoveEntityByID(String entityID)
		{
			D_WorksPriceRuleEntity item = new D_WorksPriceRuleEntity() ;
			item.EntityID = entityID;
			this.RemoveD_WorksPriceRuleEntity(item);
		}
		
        /// <summary>
        /// Uses the same provider test as the other methods; the Oracle branch names the DEL
        /// procedure of the package.
        /// </summary>
        public virtual void RemoveD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item)
        {
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
				base.RemoveByKey("PKG_D_WORKSPRICERULE.DEL_D_WORKSPRICERULE", item) ;
			}
			else
			{
				// Non-Oracle connections run DeleteD_WorksPriceRuleEntity.
				this.RemoveByKey("DeleteD_WorksPriceRuleEntity", item) ;
			}
        }
        
        /// <summary>
        /// Sends the whole entity to the insert helper; the Oracle branch runs the INS procedure of
        /// the package.
        /// </summary>
        public virtual void InsertD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item)
        {
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
				base.InsertEntity("PKG_D_WORKSPRICERULE.INS_D_WORKSPRICERULE", item) ;
			}
			else
			{
				// Non-Oracle connections run InsertD_WorksPriceRuleEntity.
				this.InsertEntity("InsertD_WorksPriceRuleEntity", item) ;
			}
        }

        /// <summary>
        /// Passes the populated entity to the update helper; the Oracle branch runs the UPD
        /// procedure of the package.
        /// </summary>
        public virtual void UpdateD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item)
        {
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
				base.UpdateByKey("PKG_D_WORKSPRICERULE.UPD_D_WORKSPRICERULE", item) ;
			}
			else
			{
				// Non-Oracle connections run UpdateD_WorksPriceRuleEntity.
				this.UpdateByKey("UpdateD_WorksPriceRuleEntity", item) ;
			}
        }

        /// <summary>
        /// This method is virtual, and D_WorksPriceRuleDBO overrides it. On an instance of that
        /// subclass, this provider branch is bypassed even when the call is made through a
        /// base-class reference.
        /// </summary>
        public virtual List<D_WorksPriceRuleEntity> GetD_WorksPriceRuleCollection(Dictionary<string, object> args)
        {
			// The empty entity is passed to GetAllBySP together with args; args carries the query
			// inputs.
			D_WorksPriceRuleEntity item = new D_WorksPriceRuleEntity() ;
			// Oracle connections run the GETM procedure of the package; any other connection runs
			// GetD_WorksPriceRuleCollection.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return (List<D_WorksPriceRuleEntity>)this.GetAllBySP("PKG_D_WORKSPRICERULE.GETM_D_WORKSPRICERULE", item, args);
		    }
		    else
			{
                // GetAllBySP's result is cast directly to a list of entities, so the call fails
                // with an InvalidCastException if the helper returns any other type.
                return (List<D_WorksPriceRuleEntity>)this.GetAllBySP("GetD_WorksPriceRuleCollection", item, args);
			}
        }
    }
}
