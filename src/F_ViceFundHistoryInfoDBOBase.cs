/*
 * Maps F_ViceFundHistoryInfoEntity objects to database columns and parameters, and routes get,
 * remove, insert, update and collection queries to named stored procedures. The constructor fills
 * three parallel mapping tables inherited from DBO: one with SQL Server types, one with Oracle
 * types and one with provider-neutral DbType values. Each table is split into Select, Insert and
 * Delete lists. Every data method checks the runtime type of the dac.conn connection. It passes a
 * package-qualified procedure name when that is an OracleConnection, or a plain procedure name
 * otherwise, to an inherited helper together with the entity. The ID-based methods build a blank
 * entity holding only EntityID and hand it to the entity-based methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections.Generic;
 
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessImplement;
using BelriFen.Obrenix.BusinessEntity;
 
namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Has no fields of its own. All state lives in the inherited mapping tables and the dac
	/// connection. Every public method is virtual, so a subclass can swap the procedure name or the
	/// dispatch for a single operation.
	/// </summary>
	public class F_ViceFundHistoryInfoDBOBase:DBO
	{
        /// <summary>
        /// 构造函数
        /// </summary>
        public F_ViceFundHistoryInfoDBOBase()
        {	
			   #region 初始化SqlDBMapping属性
            // Each entry pairs a database-side name (first argument) with an entity-side name
            // (second argument), plus a provider type and size. For Select, the first argument is
            // a bare column name. This list has 29 entries, covering every column including HisID.
            SqlDBMapping[DBCmdType.Select] = new DBMappingCollection();
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"AccountID", @"AccountID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"AccountType", @"AccountType", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"ActivityDesc", @"ActivityDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"ActivityID", @"ActivityID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"ActivityName", @"ActivityName", SqlDbType.NVarChar, 256));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"CardCode", @"CardCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"Code", @"Code", SqlDbType.NVarChar, 128));
            // All DateTime columns use size 21 in every table, including the Oracle and generic
            // ones. Keep the three tables in step when a size or type changes here.
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"CreateTime", @"CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"CustomerID", @"CustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"EffectiveTime", @"EffectiveTime", SqlDbType.DateTime, 21));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"ExpireTme", @"ExpireTme", SqlDbType.DateTime, 21));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"Frequency", @"Frequency", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"FundID", @"FundID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"GetMode", @"GetMode", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"GetTime", @"GetTime", SqlDbType.DateTime, 21));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"HisID", @"HisID", SqlDbType.BigInt, 8));
            // The Money columns (InitAmount, OnceMaxAmount, OrderAmount) have size 8 here. The
            // Oracle table maps them to Number and the generic table maps them to Currency.
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"InitAmount", @"InitAmount", SqlDbType.Money, 8));
            // Bit with size 1 here. Its Oracle counterpart is Char with size 1 and its generic
            // counterpart is Boolean, so each provider stores this flag in a different form.
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"IsMutuallyExclusive", @"IsMutuallyExclusive", SqlDbType.Bit, 1));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"Keyword", @"Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"OnceMaxAmount", @"OnceMaxAmount", SqlDbType.Money, 8));
            // OnceRate is Float in this table, Number in the Oracle table and Decimal in the
            // generic table.
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"OnceRate", @"OnceRate", SqlDbType.Float, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"OrderAmount", @"OrderAmount", SqlDbType.Money, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"RealName", @"RealName", SqlDbType.NVarChar, 256));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"Remark", @"Remark", SqlDbType.NVarChar, 4000));
            // This is the only entry where the two names differ: the database-side SourceAccountID
            // pairs with the entity-side SourceCustomerID. The same pairing is repeated in the
            // Select and Insert lists of all three tables, so a rename must touch six entries.
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"SourceAccountID", @"SourceCustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"StakeholderID", @"StakeholderID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"StakeholderName", @"StakeholderName", SqlDbType.NVarChar, 256));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"TargetIDs", @"TargetIDs", SqlDbType.NVarChar, 4000));
            SqlDBMapping[DBCmdType.Select].Add(new SqlDBMapping(@"UseMode", @"UseMode", SqlDbType.BigInt, 8));
            // Insert parameters use the @ prefix that SqlClient parameter names carry. The list
            // holds the same 28 fields as Select minus HisID, in the same alphabetical order.
            SqlDBMapping[DBCmdType.Insert] = new DBMappingCollection();
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@AccountID", @"AccountID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@AccountType", @"AccountType", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@ActivityDesc", @"ActivityDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@ActivityID", @"ActivityID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@ActivityName", @"ActivityName", SqlDbType.NVarChar, 256));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@CardCode", @"CardCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@Code", @"Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@CreateTime", @"CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@CustomerID", @"CustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@EffectiveTime", @"EffectiveTime", SqlDbType.DateTime, 21));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@ExpireTme", @"ExpireTme", SqlDbType.DateTime, 21));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@Frequency", @"Frequency", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@FundID", @"FundID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@GetMode", @"GetMode", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@GetTime", @"GetTime", SqlDbType.DateTime, 21));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@InitAmount", @"InitAmount", SqlDbType.Money, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@IsMutuallyExclusive", @"IsMutuallyExclusive", SqlDbType.Bit, 1));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@Keyword", @"Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@OnceMaxAmount", @"OnceMaxAmount", SqlDbType.Money, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@OnceRate", @"OnceRate", SqlDbType.Float, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@OrderAmount", @"OrderAmount", SqlDbType.Money, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@RealName", @"RealName", SqlDbType.NVarChar, 256));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@Remark", @"Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@SourceAccountID", @"SourceCustomerID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@StakeholderID", @"StakeholderID", SqlDbType.BigInt, 8));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@StakeholderName", @"StakeholderName", SqlDbType.NVarChar, 256));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@TargetIDs", @"TargetIDs", SqlDbType.NVarChar, 4000));
            SqlDBMapping[DBCmdType.Insert].Add(new SqlDBMapping(@"@UseMode", @"UseMode", SqlDbType.BigInt, 8));
            // Delete takes a single parameter, @HisID. RemoveF_ViceFundHistoryInfoEntity relies on
            // this list when it calls RemoveByKey.
            SqlDBMapping[DBCmdType.Delete] = new DBMappingCollection();
            SqlDBMapping[DBCmdType.Delete].Add(new SqlDBMapping(@"@HisID", @"HisID", SqlDbType.BigInt, 8));
            #endregion
			
			#region 初始化OracleDBMapping属性
            // The Oracle Select list mirrors the SQL one entry for entry with OracleType values.
            // Integer IDs, money amounts and OnceRate all become Number with size 8.
            OracleDBMapping[DBCmdType.Select] = new DBMappingCollection();
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"AccountID", @"AccountID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"AccountType", @"AccountType", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"ActivityDesc", @"ActivityDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"ActivityID", @"ActivityID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"ActivityName", @"ActivityName", OracleType.NVarChar, 256));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"CardCode", @"CardCode", OracleType.NVarChar, 128));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"Code", @"Code", OracleType.NVarChar, 128));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"CreateTime", @"CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"CustomerID", @"CustomerID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"EffectiveTime", @"EffectiveTime", OracleType.DateTime, 21));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"ExpireTme", @"ExpireTme", OracleType.DateTime, 21));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"Frequency", @"Frequency", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"FundID", @"FundID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"GetMode", @"GetMode", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"GetTime", @"GetTime", OracleType.DateTime, 21));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"HisID", @"HisID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"InitAmount", @"InitAmount", OracleType.Number, 8));
            // Char with size 1 stands in for the SQL Bit type in both the Oracle Select and Insert
            // lists.
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"IsMutuallyExclusive", @"IsMutuallyExclusive", OracleType.Char, 1));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"Keyword", @"Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"OnceMaxAmount", @"OnceMaxAmount", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"OnceRate", @"OnceRate", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"OrderAmount", @"OrderAmount", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"RealName", @"RealName", OracleType.NVarChar, 256));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"Remark", @"Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"SourceAccountID", @"SourceCustomerID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"StakeholderID", @"StakeholderID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"StakeholderName", @"StakeholderName", OracleType.NVarChar, 256));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"TargetIDs", @"TargetIDs", OracleType.NVarChar, 4000));
            OracleDBMapping[DBCmdType.Select].Add(new OracleDBMapping(@"UseMode", @"UseMode", OracleType.Number, 8));
            // Oracle insert parameters use a V_ prefix instead of @, so the names must match the
            // parameter names of the PKG_F_VICEFUNDHISTORYINFO package procedures.
            OracleDBMapping[DBCmdType.Insert] = new DBMappingCollection();
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_AccountID", @"AccountID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_AccountType", @"AccountType", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_ActivityDesc", @"ActivityDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_ActivityID", @"ActivityID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_ActivityName", @"ActivityName", OracleType.NVarChar, 256));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_CardCode", @"CardCode", OracleType.NVarChar, 128));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_Code", @"Code", OracleType.NVarChar, 128));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_CreateTime", @"CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_CustomerID", @"CustomerID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_EffectiveTime", @"EffectiveTime", OracleType.DateTime, 21));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_ExpireTme", @"ExpireTme", OracleType.DateTime, 21));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_Frequency", @"Frequency", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_FundID", @"FundID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_GetMode", @"GetMode", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_GetTime", @"GetTime", OracleType.DateTime, 21));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_InitAmount", @"InitAmount", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_IsMutuallyExclusive", @"IsMutuallyExclusive", OracleType.Char, 1));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_Keyword", @"Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_OnceMaxAmount", @"OnceMaxAmount", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_OnceRate", @"OnceRate", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_OrderAmount", @"OrderAmount", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_RealName", @"RealName", OracleType.NVarChar, 256));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_Remark", @"Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_SourceAccountID", @"SourceCustomerID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_StakeholderID", @"StakeholderID", OracleType.Number, 8));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_StakeholderName", @"StakeholderName", OracleType.NVarChar, 256));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_TargetIDs", @"TargetIDs", OracleType.NVarChar, 4000));
            OracleDBMapping[DBCmdType.Insert].Add(new OracleDBMapping(@"V_UseMode", @"UseMode", OracleType.Number, 8));
            // Oracle delete uses V_HisID as its only parameter, matching the V_ naming of the
            // insert list.
            OracleDBMapping[DBCmdType.Delete] = new DBMappingCollection();
            OracleDBMapping[DBCmdType.Delete].Add(new OracleDBMapping(@"V_HisID", @"HisID", OracleType.Number, 8));
            #endregion
			
			#region 初始化DBMapping属性
            // The provider-neutral table uses System.Data.DbType values. Integer IDs become Int64,
            // money becomes Currency and OnceRate becomes Decimal.
            DBMapping[DBCmdType.Select] = new DBMappingCollection();
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"AccountID", @"AccountID", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"AccountType", @"AccountType", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"ActivityDesc", @"ActivityDesc", DbType.String, 1024));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"ActivityID", @"ActivityID", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"ActivityName", @"ActivityName", DbType.String, 256));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"CardCode", @"CardCode", DbType.String, 128));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"Code", @"Code", DbType.String, 128));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"CreateTime", @"CreateTime", DbType.DateTime, 21));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"CustomerID", @"CustomerID", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"EffectiveTime", @"EffectiveTime", DbType.DateTime, 21));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"ExpireTme", @"ExpireTme", DbType.DateTime, 21));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"Frequency", @"Frequency", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"FundID", @"FundID", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"GetMode", @"GetMode", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"GetTime", @"GetTime", DbType.DateTime, 21));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"HisID", @"HisID", DbType.Int64, 8));
            // Currency with size 8 matches the size given for the Money columns in the SQL table.
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"InitAmount", @"InitAmount", DbType.Currency, 8));
            // Boolean with size 1 is the generic form of the IsMutuallyExclusive flag.
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"IsMutuallyExclusive", @"IsMutuallyExclusive", DbType.Boolean, 1));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"Keyword", @"Keyword", DbType.String, 1024));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"OnceMaxAmount", @"OnceMaxAmount", DbType.Currency, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"OnceRate", @"OnceRate", DbType.Decimal, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"OrderAmount", @"OrderAmount", DbType.Currency, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"RealName", @"RealName", DbType.String, 256));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"Remark", @"Remark", DbType.String, 4000));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"SourceAccountID", @"SourceCustomerID", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"StakeholderID", @"StakeholderID", DbType.Int64, 8));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"StakeholderName", @"StakeholderName", DbType.String, 256));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"TargetIDs", @"TargetIDs", DbType.String, 4000));
            DBMapping[DBCmdType.Select].Add(new DBMapping(@"UseMode", @"UseMode", DbType.Int64, 8));
            // Unlike the SQL and Oracle insert lists, generic insert names carry no prefix. They
            // are the same bare names as the Select list, again with HisID left out.
            DBMapping[DBCmdType.Insert] = new DBMappingCollection();
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"AccountID", @"AccountID", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"AccountType", @"AccountType", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"ActivityDesc", @"ActivityDesc", DbType.String, 1024));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"ActivityID", @"ActivityID", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"ActivityName", @"ActivityName", DbType.String, 256));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"CardCode", @"CardCode", DbType.String, 128));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"Code", @"Code", DbType.String, 128));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"CreateTime", @"CreateTime", DbType.DateTime, 21));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"CustomerID", @"CustomerID", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"EffectiveTime", @"EffectiveTime", DbType.DateTime, 21));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"ExpireTme", @"ExpireTme", DbType.DateTime, 21));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"Frequency", @"Frequency", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"FundID", @"FundID", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"GetMode", @"GetMode", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"GetTime", @"GetTime", DbType.DateTime, 21));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"InitAmount", @"InitAmount", DbType.Currency, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"IsMutuallyExclusive", @"IsMutuallyExclusive", DbType.Boolean, 1));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"Keyword", @"Keyword", DbType.String, 1024));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"OnceMaxAmount", @"OnceMaxAmount", DbType.Currency, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"OnceRate", @"OnceRate", DbType.Decimal, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"OrderAmount", @"OrderAmount", DbType.Currency, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"RealName", @"RealName", DbType.String, 256));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"Remark", @"Remark", DbType.String, 4000));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"SourceAccountID", @"SourceCustomerID", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"StakeholderID", @"StakeholderID", DbType.Int64, 8));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"StakeholderName", @"StakeholderName", DbType.String, 256));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"TargetIDs", @"TargetIDs", DbType.String, 4000));
            DBMapping[DBCmdType.Insert].Add(new DBMapping(@"UseMode", @"UseMode", DbType.Int64, 8));
            // Generic delete uses the bare name HisID as its single key.
            DBMapping[DBCmdType.Delete] = new DBMappingCollection();
            DBMapping[DBCmdType.Delete].Add(new DBMapping(@"HisID", @"HisID", DbType.Int64, 8));
            #endregion
		}
		 
        /// <summary>
        /// Creates a new entity, sets only EntityID, and lets GetF_ViceFundHistoryInfoEntity fill
        /// it in place. The same instance is then returned, so whatever GetByKey writes into it is
        /// what the caller sees.
        /// </summary>
        public virtual F_ViceFundHistoryInfoEntity GetF_ViceFundHistoryInfoEntityByID(string entityID)
        {
			F_ViceFundHistoryInfoEntity item = new F_ViceFundHistoryInfoEntity();
			item.EntityID = entityID;
		    // The return value is ignored because the get method returns void and works by
		    // mutating item.
		    GetF_ViceFundHistoryInfoEntity(item);
            return item;
        }
        
        	/// <summary>
        /// 获取 F_ViceFundHistoryInfo 的实体
        /// </summary>
        public virtual void GetF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item)
        {
			// The test is true when the connection's runtime type can accept an OracleConnection,
			// which for a concrete connection object means it is an OracleConnection. Any other
			// connection type takes the else branch.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
            // On Oracle the procedure is addressed as package.procedure, here
            // GETS_F_VICEFUNDHISTORYINFO inside PKG_F_VICEFUNDHISTORYINFO.
            GetByKey("PKG_F_VICEFUNDHISTORYINFO.GETS_F_VICEFUNDHISTORYINFO", item);
			}
			else
			{
				// On any other connection the unqualified procedure name is used.
				GetByKey("GetF_ViceFundHistoryInfoEntity", item);
			}
        }
        
        		/// <summary>
		/// 从数据库中移除 F_ViceFundHistoryInfo 的实体
		/// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
			// Only EntityID is set on the throwaway entity. The delete lists map just HisID, so no
			// other field is read for the removal.
			F_ViceFundHistoryInfoEntity item = new F_ViceFundHistoryInfoEntity();
			item.EntityID = entityID;
		    RemoveF_ViceFundHistoryInfoEntity(item);
        }
		
		
		/// <summary>
        /// 从数据库中移除 F_ViceFundHistoryInfo 的实体
        /// </summary>
		public virtual void RemoveF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item)
		{
			// Same connection-type dispatch as the get method. Oracle calls
			// DEL_F_VICEFUNDHISTORYINFO in the package; other connections call
			// DeleteF_ViceFundHistoryInfoEntity.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				RemoveByKey("PKG_F_VICEFUNDHISTORYINFO.DEL_F_VICEFUNDHISTORYINFO",item);
			}
			else
			{
				RemoveByKey("DeleteF_ViceFundHistoryInfoEntity", item);
			}
        }
        
        #region 数据持久化
        // 数据持久化:

        /// <summary>
        /// 将 F_ViceFundHistoryInfo 的实体插入数据库
        /// </summary>
        public virtual void InsertF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item)
        {
			// The Insert lists supply the parameters for this call: 28 fields, without HisID.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
	            // INS_F_VICEFUNDHISTORYINFO in the Oracle package receives the V_-prefixed
	            // parameters from the Oracle insert list.
	            InsertEntity("PKG_F_VICEFUNDHISTORYINFO.INS_F_VICEFUNDHISTORYINFO", item);
			}
			else
			{
				InsertEntity("InsertF_ViceFundHistoryInfoEntity", item);
			}
        }

        /// <summary>
        /// 将 F_ViceFundHistoryInfo 的实体更新到数据库中 
        /// </summary>
        public virtual void UpdateF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item)
        {
			// Uses the same Oracle-versus-other dispatch as the other data methods, passing the
			// whole entity to UpdateByKey.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
	            // On Oracle the update runs UPD_F_VICEFUNDHISTORYINFO from the package.
	            UpdateByKey("PKG_F_VICEFUNDHISTORYINFO.UPD_F_VICEFUNDHISTORYINFO", item);
			}
			else
			{
				UpdateByKey("UpdateF_ViceFundHistoryInfoEntity", item);
			}
        }

        #endregion

        #region 存储过程
        /// <summary>
        /// Returns a list of entities from a stored procedure. args is passed through unchanged to
        /// GetAllBySP as the procedure's inputs.
        /// </summary>
        public virtual List<F_ViceFundHistoryInfoEntity> GetF_ViceFundHistoryInfoCollection(Dictionary<string, object> args)
        {
            // A fresh, empty entity is handed to GetAllBySP alongside args. None of its fields are
            // set here.
            F_ViceFundHistoryInfoEntity item = new F_ViceFundHistoryInfoEntity();
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// The cast goes through object so that it compiles whatever GetAllBySP's declared
				// return type is. The real check happens at runtime and throws
				// InvalidCastException unless the returned object is a List of
				// F_ViceFundHistoryInfoEntity.
				return (List<F_ViceFundHistoryInfoEntity>)(object)GetAllBySP("PKG_F_VICEFUNDHISTORYINFO.GETM_F_VICEFUNDHISTORYINFO", item, args);
			}else
			{
				// Non-Oracle connections run GetF_ViceFundHistoryInfoCollection with the same args
				// and the same runtime cast.
				return (List<F_ViceFundHistoryInfoEntity>)(object)GetAllBySP("GetF_ViceFundHistoryInfoCollection", item, args);
			}
        }
        #endregion
	}
}
