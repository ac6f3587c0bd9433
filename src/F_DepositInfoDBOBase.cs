/*
 * Moves deposit records between F_DepositInfoEntity objects and database stored procedures, for
 * SQL Server, Oracle and a provider-neutral DbType form. The constructor fills three parallel
 * mapping sets per provider, in slots 0, 1 and 2. Slot 0 pairs result columns with entity
 * properties. Slot 1 lists the write parameters for every field except DepositID, and slot 2 holds
 * DepositID alone. Each data method tests the runtime type of the inherited connection and picks a
 * PKG_F_DEPOSITINFO package procedure for Oracle or a plain procedure name otherwise, then hands
 * that name and an entity to an inherited DBO helper; the by-ID methods first wrap a string ID in
 * a new entity.
 */
using System;
using System.Data;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{

	/// <summary>
	/// Every data method is virtual, so a derived class can override one operation, for example to
	/// call a different procedure, and still keep the mappings built in the constructor.
	/// </summary>
	public class F_DepositInfoDBOBase : BelriFen.FrameWork.DAService.DBO
	{
		#region "构造函数"
		/// <summary>
		/// The SqlDBMapping, OracleDBMapping and DBMapping arrays are not declared here, so they
		/// come from DBO and are only filled here. The data methods pass no mappings to the
		/// inherited helpers, so these slots must be filled before any data method runs.
		/// </summary>
		public F_DepositInfoDBOBase(){
 
			// In each entry the first argument is the database-side name and the second the entity
			// property, as the @-prefixed entries in slot 1 show. In slot 0 both are identical, so
			// result-set column names have to match the property names exactly.
			this.SqlDBMapping[0] = new DBMappingCollection();
            this.SqlDBMapping[0].Add(new SqlDBMapping("AccountID", "AccountID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("AccountType", "AccountType", SqlDbType.BigInt, 8));
            // Charge is Float here, Number for Oracle and Decimal in the generic set, so each
            // provider carries this value with a different type. Size 8 matches SQL Server's
            // 8-byte float.
            this.SqlDBMapping[0].Add(new SqlDBMapping("Charge", "Charge", SqlDbType.Float, 8));
            // DateTime entries carry size 21 in all three providers, so a change to one should be
            // mirrored in the Oracle and generic sets.
            this.SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            this.SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            // NVarChar sizes fix the declared text length of each field: 128 here, 1024 for
            // DepositDesc, PayOrgSeqNo and ValidationCode, 256 for RealName and 4000 for Remark.
            // The same sizes repeat in every provider.
            this.SqlDBMapping[0].Add(new SqlDBMapping("DepositCode", "DepositCode", SqlDbType.NVarChar, 128));
            this.SqlDBMapping[0].Add(new SqlDBMapping("DepositDesc", "DepositDesc", SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[0].Add(new SqlDBMapping("DepositID", "DepositID", SqlDbType.BigInt, 8));
            // DepositMoney, PresentMoney and RealAmount use Money here, Number in Oracle and
            // Currency in the generic set. PresentBonus is the one 4-byte integer among them.
            this.SqlDBMapping[0].Add(new SqlDBMapping("DepositMoney", "DepositMoney", SqlDbType.Money, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("DepositStatus", "DepositStatus", SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("FundID", "FundID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("OperatorID", "OperatorID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("PayOrgID", "PayOrgID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("PayOrgSeqNo", "PayOrgSeqNo", SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[0].Add(new SqlDBMapping("PresentBonus", "PresentBonus", SqlDbType.Int, 4));
            this.SqlDBMapping[0].Add(new SqlDBMapping("PresentMoney", "PresentMoney", SqlDbType.Money, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("RealAmount", "RealAmount", SqlDbType.Money, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("RealName", "RealName", SqlDbType.NVarChar, 256));
            this.SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            this.SqlDBMapping[0].Add(new SqlDBMapping("RuleID", "RuleID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("SubmitTime", "SubmitTime", SqlDbType.DateTime, 21));
            this.SqlDBMapping[0].Add(new SqlDBMapping("SupplyTime", "SupplyTime", SqlDbType.DateTime, 21));
            this.SqlDBMapping[0].Add(new SqlDBMapping("ValidationCode", "ValidationCode", SqlDbType.NVarChar, 1024));
			// Slot 1 holds 22 entries: the 23 fields of slot 0 minus DepositID, each with an @
			// prefix for SQL Server parameters. Any parameter list drawn from this set carries no
			// DepositID value.
			this.SqlDBMapping[1] = new DBMappingCollection();
            this.SqlDBMapping[1].Add(new SqlDBMapping("@AccountID", "AccountID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@AccountType", "AccountType", SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Charge", "Charge", SqlDbType.Float, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@DepositCode", "DepositCode", SqlDbType.NVarChar, 128));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@DepositDesc", "DepositDesc", SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@DepositMoney", "DepositMoney", SqlDbType.Money, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@DepositStatus", "DepositStatus", SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@FundID", "FundID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@OperatorID", "OperatorID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@PayOrgID", "PayOrgID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@PayOrgSeqNo", "PayOrgSeqNo", SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@PresentBonus", "PresentBonus", SqlDbType.Int, 4));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@PresentMoney", "PresentMoney", SqlDbType.Money, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@RealAmount", "RealAmount", SqlDbType.Money, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@RealName", "RealName", SqlDbType.NVarChar, 256));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@RuleID", "RuleID", SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@SubmitTime", "SubmitTime", SqlDbType.DateTime, 21));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@SupplyTime", "SupplyTime", SqlDbType.DateTime, 21));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@ValidationCode", "ValidationCode", SqlDbType.NVarChar, 1024));
			// Slot 2 maps DepositID, the one field left out of slot 1, and nothing else.
			this.SqlDBMapping[2] = new DBMappingCollection();
            this.SqlDBMapping[2].Add(new SqlDBMapping("@DepositID", "DepositID", SqlDbType.BigInt, 8));
			// The Oracle sets list the same fields in the same order as the SQL Server ones. An
			// added column needs an entry in each slot of all three providers to keep them
			// aligned.
			this.OracleDBMapping[0] = new DBMappingCollection();
            this.OracleDBMapping[0].Add(new OracleDBMapping("AccountID", "AccountID", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("AccountType", "AccountType", OracleType.Number, 8));
            // Every numeric field except PresentBonus maps to OracleType.Number, including Charge
            // and the three money amounts.
            this.OracleDBMapping[0].Add(new OracleDBMapping("Charge", "Charge", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("DepositCode", "DepositCode", OracleType.NVarChar, 128));
            this.OracleDBMapping[0].Add(new OracleDBMapping("DepositDesc", "DepositDesc", OracleType.NVarChar, 1024));
            this.OracleDBMapping[0].Add(new OracleDBMapping("DepositID", "DepositID", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("DepositMoney", "DepositMoney", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("DepositStatus", "DepositStatus", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("FundID", "FundID", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("OperatorID", "OperatorID", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("PayOrgID", "PayOrgID", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("PayOrgSeqNo", "PayOrgSeqNo", OracleType.NVarChar, 1024));
            // PresentBonus is the only Int32 entry in both Oracle slots 0 and 1.
            this.OracleDBMapping[0].Add(new OracleDBMapping("PresentBonus", "PresentBonus", OracleType.Int32, 4));
            this.OracleDBMapping[0].Add(new OracleDBMapping("PresentMoney", "PresentMoney", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("RealAmount", "RealAmount", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("RealName", "RealName", OracleType.NVarChar, 256));
            this.OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            this.OracleDBMapping[0].Add(new OracleDBMapping("RuleID", "RuleID", OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("SubmitTime", "SubmitTime", OracleType.DateTime, 21));
            this.OracleDBMapping[0].Add(new OracleDBMapping("SupplyTime", "SupplyTime", OracleType.DateTime, 21));
            this.OracleDBMapping[0].Add(new OracleDBMapping("ValidationCode", "ValidationCode", OracleType.NVarChar, 1024));
			// Oracle parameters use a V_ prefix instead of @. These are the names the package
			// procedures receive, so they must agree with the parameter names declared there.
			this.OracleDBMapping[1] = new DBMappingCollection();
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_AccountID", "AccountID", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_AccountType", "AccountType", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Charge", "Charge", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_DepositCode", "DepositCode", OracleType.NVarChar, 128));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_DepositDesc", "DepositDesc", OracleType.NVarChar, 1024));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_DepositMoney", "DepositMoney", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_DepositStatus", "DepositStatus", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_FundID", "FundID", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_OperatorID", "OperatorID", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_PayOrgID", "PayOrgID", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_PayOrgSeqNo", "PayOrgSeqNo", OracleType.NVarChar, 1024));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_PresentBonus", "PresentBonus", OracleType.Int32, 4));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_PresentMoney", "PresentMoney", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_RealAmount", "RealAmount", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_RealName", "RealName", OracleType.NVarChar, 256));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_RuleID", "RuleID", OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_SubmitTime", "SubmitTime", OracleType.DateTime, 21));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_SupplyTime", "SupplyTime", OracleType.DateTime, 21));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_ValidationCode", "ValidationCode", OracleType.NVarChar, 1024));
			// As on the SQL Server side, Oracle slot 2 carries only the key, here named
			// V_DepositID.
			this.OracleDBMapping[2] = new DBMappingCollection();
            this.OracleDBMapping[2].Add(new OracleDBMapping("V_DepositID", "DepositID", OracleType.Number, 8));
			// The DbType sets describe the same fields with provider-neutral System.Data.DbType
			// values and reuse the column and property names unchanged.
			this.DBMapping[0] = new DBMappingCollection();
            this.DBMapping[0].Add(new DBMapping("AccountID", "AccountID", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("AccountType", "AccountType", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("Charge", "Charge", DbType.Decimal, 8));
            this.DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            this.DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("DepositCode", "DepositCode", DbType.String, 128));
            this.DBMapping[0].Add(new DBMapping("DepositDesc", "DepositDesc", DbType.String, 1024));
            this.DBMapping[0].Add(new DBMapping("DepositID", "DepositID", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("DepositMoney", "DepositMoney", DbType.Currency, 8));
            this.DBMapping[0].Add(new DBMapping("DepositStatus", "DepositStatus", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("FundID", "FundID", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("OperatorID", "OperatorID", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("PayOrgID", "PayOrgID", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("PayOrgSeqNo", "PayOrgSeqNo", DbType.String, 1024));
            this.DBMapping[0].Add(new DBMapping("PresentBonus", "PresentBonus", DbType.Int32, 4));
            this.DBMapping[0].Add(new DBMapping("PresentMoney", "PresentMoney", DbType.Currency, 8));
            this.DBMapping[0].Add(new DBMapping("RealAmount", "RealAmount", DbType.Currency, 8));
            this.DBMapping[0].Add(new DBMapping("RealName", "RealName", DbType.String, 256));
            this.DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            this.DBMapping[0].Add(new DBMapping("RuleID", "RuleID", DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("SubmitTime", "SubmitTime", DbType.DateTime, 21));
            this.DBMapping[0].Add(new DBMapping("SupplyTime", "SupplyTime", DbType.DateTime, 21));
            this.DBMapping[0].Add(new DBMapping("ValidationCode", "ValidationCode", DbType.String, 1024));
			// Unlike the SQL Server and Oracle write sets, generic slot 1 uses bare names with no
			// @ or V_ prefix. Like them, it omits DepositID.
			this.DBMapping[1] = new DBMappingCollection();
            this.DBMapping[1].Add(new DBMapping("AccountID", "AccountID", DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("AccountType", "AccountType", DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("Charge", "Charge", DbType.Decimal, 8));
            this.DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            this.DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("DepositCode", "DepositCode", DbType.String, 128));
            this.DBMapping[1].Add(new DBMapping("DepositDesc", "DepositDesc", DbType.String, 1024));
            this.DBMapping[1].Add(new DBMapping("DepositMoney", "DepositMoney", DbType.Currency, 8));
            this.DBMapping[1].Add(new DBMapping("DepositStatus", "DepositStatus", DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("FundID", "FundID", DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("OperatorID", "OperatorID", DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("PayOrgID", "PayOrgID", DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("PayOrgSeqNo", "PayOrgSeqNo", DbType.String, 1024));
            this.DBMapping[1].Add(new DBMapping("PresentBonus", "PresentBonus", DbType.Int32, 4));
            this.DBMapping[1].Add(new DBMapping("PresentMoney", "PresentMoney", DbType.Currency, 8));
            this.DBMapping[1].Add(new DBMapping("RealAmount", "RealAmount", DbType.Currency, 8));
            this.DBMapping[1].Add(new DBMapping("RealName", "RealName", DbType.String, 256));
            this.DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            this.DBMapping[1].Add(new DBMapping("RuleID", "RuleID", DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("SubmitTime", "SubmitTime", DbType.DateTime, 21));
            this.DBMapping[1].Add(new DBMapping("SupplyTime", "SupplyTime", DbType.DateTime, 21));
            this.DBMapping[1].Add(new DBMapping("ValidationCode", "ValidationCode", DbType.String, 1024));
			// Generic slot 2 likewise holds DepositID alone, so all three providers share the same
			// three-slot shape.
			this.DBMapping[2] = new DBMappingCollection();
            this.DBMapping[2].Add(new DBMapping("DepositID", "DepositID", DbType.Int64, 8));
		}
		#endregion
		#region "自动生成代码"

		#region "GetF_DepositInfoEntityByID"
		/// <summary>
		/// GetF_DepositInfoEntityByID
		/// </summary>
		/// <param name="entityID">string</param>
		/// <returns>F_DepositInfoEntity</returns>
		public virtual F_DepositInfoEntity GetF_DepositInfoEntityByID(string entityID)
		{
			// One blank entity is both the lookup key and the result; only EntityID is set before
			// the fetch.
			F_DepositInfoEntity retVal = new F_DepositInfoEntity();
			retVal.EntityID = entityID;
			// The fetch writes into retVal in place, and that same instance is returned. So the
			// method never returns null: if nothing is loaded, the caller gets an entity with only
			// EntityID set.
			this.GetF_DepositInfoEntity(retVal);
			return retVal;
		}
		#endregion
		#region "GetF_DepositInfoEntity"
		/// <summary>
		/// GetF_DepositInfoEntity
		/// </summary>
		/// <param name="item">F_DepositInfoEntity</param>
		public virtual void GetF_DepositInfoEntity(F_DepositInfoEntity item)
		{
            // The test asks whether an OracleConnection can be assigned to the connection's
            // runtime type. It holds for an OracleConnection and fails for a SqlConnection, so any
            // other connection falls to the else branch. dac.conn must be set before the call,
            // since GetType on null throws NullReferenceException.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle calls go through the PKG_F_DEPOSITINFO package. Each operation in this
                // class has its own entry there: GETS_, DEL_, INS_, UPD_ or GETM_.
                this.GetByKey("PKG_F_DEPOSITINFO.GETS_F_DEPOSITINFO", item);
            }
            else
            {
                // Every non-Oracle connection lands here with an unqualified procedure name, the
                // same as this method's name.
                this.GetByKey("GetF_DepositInfoEntity", item);
            }
		}
		#endregion
		#region "RemoveEntityByID"
		/// <summary>
		/// RemoveEntityByID
		/// </summary>
		/// <param name="entityID">string</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Only EntityID is set and every other field keeps its default, so the delete has
			// nothing but the identifier to work from.
			F_DepositInfoEntity retVal = new F_DepositInfoEntity();
			retVal.EntityID = entityID;
			// Delegating keeps the provider choice in one place, RemoveF_DepositInfoEntity.
			this.RemoveF_DepositInfoEntity(retVal);
		}
		#endregion
		#region "RemoveF_DepositInfoEntity"
		/// <summary>
		/// RemoveF_DepositInfoEntity
		/// </summary>
		/// <param name="item">F_DepositInfoEntity</param>
		public virtual void RemoveF_DepositInfoEntity(F_DepositInfoEntity item)
		{
            // This repeats the provider test from the read path. A derived class that overrides
            // one of these methods has to repeat it too, or Oracle and non-Oracle routing diverge.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.RemoveByKey("PKG_F_DEPOSITINFO.DEL_F_DEPOSITINFO", item);
            }
            else
            {
                // The non-Oracle procedure is DeleteF_DepositInfoEntity, while the other
                // operations call a procedure named exactly like their method. This is the one
                // place where method and procedure names differ.
                this.RemoveByKey("DeleteF_DepositInfoEntity", item);
            }
		}
		#endregion
		#region "InsertF_DepositInfoEntity"
		/// <summary>
		/// InsertF_DepositInfoEntity
		/// </summary>
		/// <param name="item">F_DepositInfoEntity</param>
		public virtual void InsertF_DepositInfoEntity(F_DepositInfoEntity item)
		{
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // INS_F_DEPOSITINFO receives the caller's entity as is, with no ID wrapping,
                // unlike the by-ID read and delete paths.
                this.InsertEntity("PKG_F_DEPOSITINFO.INS_F_DEPOSITINFO", item);
            }
            else
            {
                // The non-Oracle insert uses a procedure named like the method, with the same
                // entity passed through unchanged.
                this.InsertEntity("InsertF_DepositInfoEntity", item);
            }
		}
		#endregion
		#region "UpdateF_DepositInfoEntity"
		/// <summary>
		/// UpdateF_DepositInfoEntity
		/// </summary>
		/// <param name="item">F_DepositInfoEntity</param>
		public virtual void UpdateF_DepositInfoEntity(F_DepositInfoEntity item)
		{
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Update has no by-ID wrapper: the caller supplies the full entity, and it goes
                // straight to UPD_F_DEPOSITINFO.
                this.UpdateByKey("PKG_F_DEPOSITINFO.UPD_F_DEPOSITINFO", item);
            }
            else
            {
                // The non-Oracle update follows the same shape with the plain procedure
                // UpdateF_DepositInfoEntity.
                this.UpdateByKey("UpdateF_DepositInfoEntity", item);
            }
		}
		#endregion
		#region "GetF_DepositInfoCollection"
		/// <summary>
		/// GetF_DepositInfoCollection
		/// </summary>
		/// <param name="args">Dictionary&lt;string, Object&gt;</param>
		/// <returns>List&lt;F_DepositInfoEntity&gt;</returns>
		public virtual List<F_DepositInfoEntity> GetF_DepositInfoCollection(Dictionary<string, Object> args)
		{
			// An empty entity is passed as a template alongside the args dictionary. It carries no
			// values, which leaves args as the only caller-supplied input to the query.
			F_DepositInfoEntity FindF_DepositInfo = new F_DepositInfoEntity( );
            // This is the same runtime connection test used by every other data method in the
            // class.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The cast through object compiles whatever GetAllBySP is declared to return. At
                // run time it succeeds only if the result is a List<F_DepositInfoEntity> or null,
                // and throws InvalidCastException otherwise.
                return (List<F_DepositInfoEntity>)(object)this.GetAllBySP("PKG_F_DEPOSITINFO.GETM_F_DEPOSITINFO",FindF_DepositInfo, args);
            }
            else
            {
                // Non-Oracle connections call GetF_DepositInfoCollection with the same template
                // and args, so both branches go through the same cast and return the same list
                // type.
                return (List<F_DepositInfoEntity>)(object)this.GetAllBySP("GetF_DepositInfoCollection",FindF_DepositInfo, args);
            }
		}
		#endregion
		#endregion
	}

}
