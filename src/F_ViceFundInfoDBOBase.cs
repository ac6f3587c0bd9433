/*
 * Supplies data access for F_ViceFundInfoEntity records through the DBO base, routing each read,
 * delete, insert, update and filtered list to a named stored procedure. The constructor fills
 * three parallel mapping tables, one each for SQL Server, Oracle and generic DbType. Each table
 * has three slots: a 30-entry full list, a 29-entry list without FundID, and a list holding FundID
 * alone. Every data method checks the runtime type of dac.conn at call time, picks a
 * package-qualified Oracle procedure name or a plain one, and hands it with the entity to a base
 * helper. The ById methods build an entity carrying only the given EntityID and delegate to the
 * item-based methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Holds no state of its own and relies on dac, the mapping arrays and the helpers it inherits
    /// from DBO. Every public method is virtual, so a derived class can replace the procedure name
    /// or routing for one operation without touching the rest.
    /// </summary>
    public class F_ViceFundInfoDBOBase:DBO
    {

        /// <summary>
        /// Fills all nine mapping slots without touching the database. A new field has to be added
        /// to the matching slots of all three tables with the same second name, or one provider's
        /// mapping will no longer line up with the others.
        /// </summary>
        public F_ViceFundInfoDBOBase()
		{
			// Slot 0 pairs a database-side name with a second name for all 30 fields, FundID
			// included. SourceAccountID is the only pair whose two names differ: it maps to
			// SourceCustomerID. Sizes follow the SQL types: 8 for BigInt, Money and Float, 1 for
			// Bit, 21 for DateTime, and each NVarChar's declared length, from 128 for CardNo and
			// Code up to 4000 for Remark and TargetIDs.
			SqlDBMapping[0] = new DBMappingCollection();			SqlDBMapping[0].Add(new SqlDBMapping("AccountID", "AccountID", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("AccountType", "AccountType", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("ActivityDesc", "ActivityDesc", SqlDbType.NVarChar, 1024));			SqlDBMapping[0].Add(new SqlDBMapping("ActivityID", "ActivityID", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("ActivityName", "ActivityName", SqlDbType.NVarChar, 256));			SqlDBMapping[0].Add(new SqlDBMapping("CardNo", "CardNo", SqlDbType.NVarChar, 128));			SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("EffectiveTime", "EffectiveTime", SqlDbType.DateTime, 21));			SqlDBMapping[0].Add(new SqlDBMapping("ExpireTme", "ExpireTme", SqlDbType.DateTime, 21));			SqlDBMapping[0].Add(new SqlDBMapping("Frequency", "Frequency", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("FrozenAmount", "FrozenAmount", SqlDbType.Money, 8));			SqlDBMapping[0].Add(new SqlDBMapping("FundID", "FundID", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("GetMode", "GetMode", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("GetTime", "GetTime", SqlDbType.DateTime, 21));			SqlDBMapping[0].Add(new SqlDBMapping("InitAmount", "InitAmount", SqlDbType.Money, 8));			SqlDBMapping[0].Add(new SqlDBMapping("IsMutuallyExclusive", "IsMutuallyExclusive", SqlDbType.Bit, 1));			SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));			SqlDBMapping[0].Add(new SqlDBMapping("OnceMaxAmount", "OnceMaxAmount", SqlDbType.Money, 8));			SqlDBMapping[0].Add(new SqlDBMapping("OnceRate", "OnceRate", SqlDbType.Float, 8));			SqlDBMapping[0].Add(new SqlDBMapping("OrderAmount", "OrderAmount", SqlDbType.Money, 8));			SqlDBMapping[0].Add(new SqlDBMapping("RealAmount", "RealAmount", SqlDbType.Money, 8));			SqlDBMapping[0].Add(new SqlDBMapping("RealName", "RealName", SqlDbType.NVarChar, 256));			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));			SqlDBMapping[0].Add(new SqlDBMapping("SourceAccountID", "SourceCustomerID", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("StakeholderID", "StakeholderID", SqlDbType.BigInt, 8));			SqlDBMapping[0].Add(new SqlDBMapping("StakeholderName", "StakeholderName", SqlDbType.NVarChar, 256));			SqlDBMapping[0].Add(new SqlDBMapping("TargetIDs", "TargetIDs", SqlDbType.NVarChar, 4000));			SqlDBMapping[0].Add(new SqlDBMapping("UseMode", "UseMode", SqlDbType.BigInt, 8));

			// Slot 1 repeats slot 0 with "@"-prefixed parameter names but leaves out FundID,
			// giving 29 entries. Second names and types match slot 0 entry for entry, including
			// the SourceAccountID to SourceCustomerID pairing.
			SqlDBMapping[1] = new DBMappingCollection();			SqlDBMapping[1].Add(new SqlDBMapping("@AccountID", "AccountID", System.Data.SqlDbType.BigInt, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@AccountType", "AccountType", System.Data.SqlDbType.BigInt, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@ActivityDesc", "ActivityDesc", System.Data.SqlDbType.NVarChar, 1024));			SqlDBMapping[1].Add(new SqlDBMapping("@ActivityID", "ActivityID", System.Data.SqlDbType.BigInt, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@ActivityName", "ActivityName", System.Data.SqlDbType.NVarChar, 256));			SqlDBMapping[1].Add(new SqlDBMapping("@CardNo", "CardNo", System.Data.SqlDbType.NVarChar, 128));			SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", System.Data.SqlDbType.NVarChar, 128));			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", System.Data.SqlDbType.BigInt, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@EffectiveTime", "EffectiveTime", System.Data.SqlDbType.DateTime, 21));			SqlDBMapping[1].Add(new SqlDBMapping("@ExpireTme", "ExpireTme", System.Data.SqlDbType.DateTime, 21));			SqlDBMapping[1].Add(new SqlDBMapping("@Frequency", "Frequency", System.Data.SqlDbType.BigInt, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@FrozenAmount", "FrozenAmount", System.Data.SqlDbType.Money, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@GetMode", "GetMode", System.Data.SqlDbType.BigInt, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@GetTime", "GetTime", System.Data.SqlDbType.DateTime, 21));			SqlDBMapping[1].Add(new SqlDBMapping("@InitAmount", "InitAmount", System.Data.SqlDbType.Money, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@IsMutuallyExclusive", "IsMutuallyExclusive", System.Data.SqlDbType.Bit, 1));			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));			SqlDBMapping[1].Add(new SqlDBMapping("@OnceMaxAmount", "OnceMaxAmount", System.Data.SqlDbType.Money, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@OnceRate", "OnceRate", System.Data.SqlDbType.Float, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@OrderAmount", "OrderAmount", System.Data.SqlDbType.Money, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@RealAmount", "RealAmount", System.Data.SqlDbType.Money, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@RealName", "RealName", System.Data.SqlDbType.NVarChar, 256));			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));			SqlDBMapping[1].Add(new SqlDBMapping("@SourceAccountID", "SourceCustomerID", System.Data.SqlDbType.BigInt, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@StakeholderID", "StakeholderID", System.Data.SqlDbType.BigInt, 8));			SqlDBMapping[1].Add(new SqlDBMapping("@StakeholderName", "StakeholderName", System.Data.SqlDbType.NVarChar, 256));			SqlDBMapping[1].Add(new SqlDBMapping("@TargetIDs", "TargetIDs", System.Data.SqlDbType.NVarChar, 4000));			SqlDBMapping[1].Add(new SqlDBMapping("@UseMode", "UseMode", System.Data.SqlDbType.BigInt, 8));

			// Slot 2 carries only @FundID, the one field slot 1 lacks.
			SqlDBMapping[2] = new DBMappingCollection();			SqlDBMapping[2].Add(new SqlDBMapping("@FundID", "FundID", SqlDbType.BigInt, 8));

			// Keeps the same names and order as the SQL slot 0 but narrows the types. Each BigInt,
			// Money and Float field becomes OracleType.Number, and IsMutuallyExclusive becomes a
			// one-character Char instead of a bit. NVarChar lengths are unchanged.
			OracleDBMapping[0] = new DBMappingCollection();			OracleDBMapping[0].Add(new OracleDBMapping("AccountID", "AccountID", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("AccountType", "AccountType", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("ActivityDesc", "ActivityDesc", OracleType.NVarChar, 1024));			OracleDBMapping[0].Add(new OracleDBMapping("ActivityID", "ActivityID", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("ActivityName", "ActivityName", OracleType.NVarChar, 256));			OracleDBMapping[0].Add(new OracleDBMapping("CardNo", "CardNo", OracleType.NVarChar, 128));			OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", OracleType.NVarChar, 128));			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("EffectiveTime", "EffectiveTime", OracleType.DateTime, 21));			OracleDBMapping[0].Add(new OracleDBMapping("ExpireTme", "ExpireTme", OracleType.DateTime, 21));			OracleDBMapping[0].Add(new OracleDBMapping("Frequency", "Frequency", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("FrozenAmount", "FrozenAmount", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("FundID", "FundID", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("GetMode", "GetMode", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("GetTime", "GetTime", OracleType.DateTime, 21));			OracleDBMapping[0].Add(new OracleDBMapping("InitAmount", "InitAmount", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("IsMutuallyExclusive", "IsMutuallyExclusive", OracleType.Char, 1));			OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));			OracleDBMapping[0].Add(new OracleDBMapping("OnceMaxAmount", "OnceMaxAmount", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("OnceRate", "OnceRate", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("OrderAmount", "OrderAmount", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("RealAmount", "RealAmount", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("RealName", "RealName", OracleType.NVarChar, 256));			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));			OracleDBMapping[0].Add(new OracleDBMapping("SourceAccountID", "SourceCustomerID", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("StakeholderID", "StakeholderID", OracleType.Number, 8));			OracleDBMapping[0].Add(new OracleDBMapping("StakeholderName", "StakeholderName", OracleType.NVarChar, 256));			OracleDBMapping[0].Add(new OracleDBMapping("TargetIDs", "TargetIDs", OracleType.NVarChar, 4000));			OracleDBMapping[0].Add(new OracleDBMapping("UseMode", "UseMode", OracleType.Number, 8));

			// Oracle parameters take a "V_" prefix where SQL Server uses "@". Like SQL slot 1,
			// this list has 29 entries and no FundID.
			OracleDBMapping[1] = new DBMappingCollection();			OracleDBMapping[1].Add(new OracleDBMapping("V_AccountID", "AccountID", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_AccountType", "AccountType", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_ActivityDesc", "ActivityDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));			OracleDBMapping[1].Add(new OracleDBMapping("V_ActivityID", "ActivityID", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_ActivityName", "ActivityName", System.Data.OracleClient.OracleType.NVarChar, 256));			OracleDBMapping[1].Add(new OracleDBMapping("V_CardNo", "CardNo", System.Data.OracleClient.OracleType.NVarChar, 128));			OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_EffectiveTime", "EffectiveTime", System.Data.OracleClient.OracleType.DateTime, 21));			OracleDBMapping[1].Add(new OracleDBMapping("V_ExpireTme", "ExpireTme", System.Data.OracleClient.OracleType.DateTime, 21));			OracleDBMapping[1].Add(new OracleDBMapping("V_Frequency", "Frequency", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_FrozenAmount", "FrozenAmount", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_GetMode", "GetMode", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_GetTime", "GetTime", System.Data.OracleClient.OracleType.DateTime, 21));			OracleDBMapping[1].Add(new OracleDBMapping("V_InitAmount", "InitAmount", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_IsMutuallyExclusive", "IsMutuallyExclusive", System.Data.OracleClient.OracleType.Char, 1));			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));			OracleDBMapping[1].Add(new OracleDBMapping("V_OnceMaxAmount", "OnceMaxAmount", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_OnceRate", "OnceRate", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_OrderAmount", "OrderAmount", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_RealAmount", "RealAmount", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_RealName", "RealName", System.Data.OracleClient.OracleType.NVarChar, 256));			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));			OracleDBMapping[1].Add(new OracleDBMapping("V_SourceAccountID", "SourceCustomerID", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_StakeholderID", "StakeholderID", System.Data.OracleClient.OracleType.Number, 8));			OracleDBMapping[1].Add(new OracleDBMapping("V_StakeholderName", "StakeholderName", System.Data.OracleClient.OracleType.NVarChar, 256));			OracleDBMapping[1].Add(new OracleDBMapping("V_TargetIDs", "TargetIDs", System.Data.OracleClient.OracleType.NVarChar, 4000));			OracleDBMapping[1].Add(new OracleDBMapping("V_UseMode", "UseMode", System.Data.OracleClient.OracleType.Number, 8));

			// Oracle counterpart of SQL slot 2, carrying only V_FundID as a Number.
			OracleDBMapping[2] = new DBMappingCollection();			OracleDBMapping[2].Add(new OracleDBMapping("V_FundID", "FundID", OracleType.Number, 8));

			// The provider-neutral slot 0 uses Int64 for the BigInt fields, Currency for the Money
			// fields, Boolean for IsMutuallyExclusive and String for text. OnceRate becomes
			// Decimal, although it is Float on SQL Server and Number on Oracle.
			DBMapping[0] = new DBMappingCollection();			DBMapping[0].Add(new DBMapping("AccountID", "AccountID", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("AccountType", "AccountType", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("ActivityDesc", "ActivityDesc", DbType.String, 1024));			DBMapping[0].Add(new DBMapping("ActivityID", "ActivityID", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("ActivityName", "ActivityName", DbType.String, 256));			DBMapping[0].Add(new DBMapping("CardNo", "CardNo", DbType.String, 128));			DBMapping[0].Add(new DBMapping("Code", "Code", DbType.String, 128));			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));			DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("EffectiveTime", "EffectiveTime", DbType.DateTime, 21));			DBMapping[0].Add(new DBMapping("ExpireTme", "ExpireTme", DbType.DateTime, 21));			DBMapping[0].Add(new DBMapping("Frequency", "Frequency", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("FrozenAmount", "FrozenAmount", DbType.Currency, 8));			DBMapping[0].Add(new DBMapping("FundID", "FundID", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("GetMode", "GetMode", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("GetTime", "GetTime", DbType.DateTime, 21));			DBMapping[0].Add(new DBMapping("InitAmount", "InitAmount", DbType.Currency, 8));			DBMapping[0].Add(new DBMapping("IsMutuallyExclusive", "IsMutuallyExclusive", DbType.Boolean, 1));			DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));			DBMapping[0].Add(new DBMapping("OnceMaxAmount", "OnceMaxAmount", DbType.Currency, 8));			DBMapping[0].Add(new DBMapping("OnceRate", "OnceRate", DbType.Decimal, 8));			DBMapping[0].Add(new DBMapping("OrderAmount", "OrderAmount", DbType.Currency, 8));			DBMapping[0].Add(new DBMapping("RealAmount", "RealAmount", DbType.Currency, 8));			DBMapping[0].Add(new DBMapping("RealName", "RealName", DbType.String, 256));			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));			DBMapping[0].Add(new DBMapping("SourceAccountID", "SourceCustomerID", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("StakeholderID", "StakeholderID", DbType.Int64, 8));			DBMapping[0].Add(new DBMapping("StakeholderName", "StakeholderName", DbType.String, 256));			DBMapping[0].Add(new DBMapping("TargetIDs", "TargetIDs", DbType.String, 4000));			DBMapping[0].Add(new DBMapping("UseMode", "UseMode", DbType.Int64, 8));

			// Unlike the SQL and Oracle slot 1 lists, these names carry no prefix, so they equal
			// the slot 0 names. FundID is again left out, giving 29 entries.
			DBMapping[1] = new DBMappingCollection();			DBMapping[1].Add(new DBMapping("AccountID", "AccountID", System.Data.DbType.Int64, 8));			DBMapping[1].Add(new DBMapping("AccountType", "AccountType", System.Data.DbType.Int64, 8));			DBMapping[1].Add(new DBMapping("ActivityDesc", "ActivityDesc", System.Data.DbType.String, 1024));			DBMapping[1].Add(new DBMapping("ActivityID", "ActivityID", System.Data.DbType.Int64, 8));			DBMapping[1].Add(new DBMapping("ActivityName", "ActivityName", System.Data.DbType.String, 256));			DBMapping[1].Add(new DBMapping("CardNo", "CardNo", System.Data.DbType.String, 128));			DBMapping[1].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 128));			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));			DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));			DBMapping[1].Add(new DBMapping("EffectiveTime", "EffectiveTime", System.Data.DbType.DateTime, 21));			DBMapping[1].Add(new DBMapping("ExpireTme", "ExpireTme", System.Data.DbType.DateTime, 21));			DBMapping[1].Add(new DBMapping("Frequency", "Frequency", System.Data.DbType.Int64, 8));			DBMapping[1].Add(new DBMapping("FrozenAmount", "FrozenAmount", System.Data.DbType.Currency, 8));			DBMapping[1].Add(new DBMapping("GetMode", "GetMode", System.Data.DbType.Int64, 8));			DBMapping[1].Add(new DBMapping("GetTime", "GetTime", System.Data.DbType.DateTime, 21));			DBMapping[1].Add(new DBMapping("InitAmount", "InitAmount", System.Data.DbType.Currency, 8));			DBMapping[1].Add(new DBMapping("IsMutuallyExclusive", "IsMutuallyExclusive", System.Data.DbType.Boolean, 1));			DBMapping[1].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));			DBMapping[1].Add(new DBMapping("OnceMaxAmount", "OnceMaxAmount", System.Data.DbType.Currency, 8));			DBMapping[1].Add(new DBMapping("OnceRate", "OnceRate", System.Data.DbType.Decimal, 8));			DBMapping[1].Add(new DBMapping("OrderAmount", "OrderAmount", System.Data.DbType.Currency, 8));			DBMapping[1].Add(new DBMapping("RealAmount", "RealAmount", System.Data.DbType.Currency, 8));			DBMapping[1].Add(new DBMapping("RealName", "RealName", System.Data.DbType.String, 256));			DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));			DBMapping[1].Add(new DBMapping("SourceAccountID", "SourceCustomerID", System.Data.DbType.Int64, 8));			DBMapping[1].Add(new DBMapping("StakeholderID", "StakeholderID", System.Data.DbType.Int64, 8));			DBMapping[1].Add(new DBMapping("StakeholderName", "StakeholderName", System.Data.DbType.String, 256));			DBMapping[1].Add(new DBMapping("TargetIDs", "TargetIDs", System.Data.DbType.String, 4000));			DBMapping[1].Add(new DBMapping("UseMode", "UseMode", System.Data.DbType.Int64, 8));

			// Neutral single-field slot for FundID, unprefixed like slot 1.
			DBMapping[2] = new DBMappingCollection();			DBMapping[2].Add(new DBMapping("FundID", "FundID", DbType.Int64, 8));

        }
	#region GetEntityByID
        /// <summary>
        /// Builds a fresh entity whose only assigned value is EntityID and returns that same
        /// instance after filling it. Whatever the base GetByKey leaves in it is what the caller
        /// sees.
        /// </summary>
        public virtual F_ViceFundInfoEntity GetF_ViceFundInfoEntityByID(string entityID)
        {
            F_ViceFundInfoEntity item = new F_ViceFundInfoEntity();
            item.EntityID = entityID;
            // Calls the virtual method rather than GetByKey directly, so provider routing stays in
            // one place and an override of GetF_ViceFundInfoEntity also applies here.
            GetF_ViceFundInfoEntity(item);
            return item;
        }
        #endregion
        #region GetEntity
		/// <summary>
		/// Loads into the supplied item in place and returns nothing, so callers read the result
		/// from the object they passed. GetF_ViceFundInfoEntityByID sets EntityID on the item
		/// before calling this.
		/// </summary>
		public virtual void GetF_ViceFundInfoEntity(F_ViceFundInfoEntity item)
		{ 

		    // Type.IsAssignableFrom here is true when conn is an OracleConnection, so
		    // SqlConnection and any other provider's connection take the else branch. The check
		    // runs on every call, so dac and dac.conn must be set beforehand; if either is null, a
		    // NullReferenceException is thrown at this line.
		    if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
		    { 
		        // Oracle names are qualified with the PKG_F_VICEFUNDINFO package while the other
		        // branch uses a plain name, so renaming a procedure on one side leaves the other
		        // untouched.
		        base.GetByKey("PKG_F_VICEFUNDINFO.GETS_F_VICEFUNDINFO", item);
		    }
		    else
		    { 
		        // Every non-Oracle connection ends up here with the unqualified name, not only SQL
		        // Server.
		        base.GetByKey("GetF_ViceFundInfoEntity", item);
		    } 
        }
        #endregion 
        #region RemoveEntityByID
        /// <summary>
        /// Deletes by EntityID alone. Every other field of the entity passed on stays at its
        /// default. Goes through the virtual RemoveF_ViceFundInfoEntity, so an override of that
        /// method applies here too.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            F_ViceFundInfoEntity item = new F_ViceFundInfoEntity();
            item.EntityID = entityID;
            RemoveF_ViceFundInfoEntity(item);
        }
        #endregion
        #region RemoveEntity
		/// <summary>
		/// Same provider dispatch as the read, using DEL_F_VICEFUNDINFO in the Oracle package and
		/// DeleteF_ViceFundInfoEntity elsewhere.
		/// </summary>
		public virtual void RemoveF_ViceFundInfoEntity(F_ViceFundInfoEntity item)
		{ 

		  // The connection type is checked afresh on each call, so swapping dac.conn between calls
		  // changes which procedure runs.
		  if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
		    { 
		        base.RemoveByKey("PKG_F_VICEFUNDINFO.DEL_F_VICEFUNDINFO", item);
		    }
		    else
		    { 
		        base.RemoveByKey("DeleteF_ViceFundInfoEntity", item);
		    } 
        }
        #endregion
        #region InsertEntity
        /// <summary>
        /// Passes the whole item to InsertEntity, under INS_F_VICEFUNDINFO in the Oracle package or
        /// InsertF_ViceFundInfoEntity otherwise. This class neither defaults nor checks any field
        /// first.
        /// </summary>
        public virtual void InsertF_ViceFundInfoEntity(F_ViceFundInfoEntity item)
        {
		  if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
		    { 
		        base.InsertEntity("PKG_F_VICEFUNDINFO.INS_F_VICEFUNDINFO", item);
		    }
		    else
		    { 
		        base.InsertEntity("InsertF_ViceFundInfoEntity", item);
		    } 
        }
        #endregion
        #region UpdateEntity
        /// <summary>
        /// Passes the item to UpdateByKey under UPD_F_VICEFUNDINFO or UpdateF_ViceFundInfoEntity.
        /// As with insert, the item goes to the base helper exactly as the caller built it.
        /// </summary>
        public virtual void UpdateF_ViceFundInfoEntity(F_ViceFundInfoEntity item)
        {
		  if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
		    { 
		        base.UpdateByKey("PKG_F_VICEFUNDINFO.UPD_F_VICEFUNDINFO", item);
		    }
		    else
		    { 
		        base.UpdateByKey("UpdateF_ViceFundInfoEntity", item);
		    }
        }
        #endregion
        #region GetEntityCollectionBySP
        /// <summary>
        /// Returns a filtered list by passing args unchanged to GetAllBySP along with a blank
        /// entity. The result is converted with the as operator, so if the base call returns
        /// anything other than a List&lt;F_ViceFundInfoEntity&gt;, the caller gets null rather than
        /// an exception and must check for it.
        /// </summary>
        public virtual List<F_ViceFundInfoEntity> GetF_ViceFundInfoCollection(Dictionary<string, object> args)
        {
            // Only created to be handed to GetAllBySP; no field is set on it here, so every value
            // is the entity's default.
            F_ViceFundInfoEntity item = new F_ViceFundInfoEntity();
		    if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
		    { 
		        // Oracle branch uses GETM_F_VICEFUNDINFO in the package. Both branches return
		        // directly, so no code runs after the if/else.
		        return base.GetAllBySP("PKG_F_VICEFUNDINFO.GETM_F_VICEFUNDINFO", item, args) as List<F_ViceFundInfoEntity>;
		    }
		    else
		    { 
		        // Non-Oracle collection procedure. The args keys and values reach it exactly as
		        // the caller supplied them, with no renaming or filtering in this class.
		        return base.GetAllBySP("GetF_ViceFundInfoCollection", item, args) as List<F_ViceFundInfoEntity>;
		    } 
        }
        #endregion
    }
}
