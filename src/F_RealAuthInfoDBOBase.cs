/*
 * Maps the F_RealAuthInfo columns for three data providers and routes single-row get, delete,
 * insert and update calls, plus a filtered list query, to stored procedures through helpers
 * inherited from DBO. The constructor fills three mapping arrays: SQL Server, Oracle and
 * provider-neutral. Each array uses index 0 for select, 1 for insert and update, and 2 for delete.
 * Every data method checks the runtime type of the inherited dac.conn connection. It then picks
 * either a package-qualified Oracle procedure name or a plain procedure name before handing the
 * entity to GetByKey, RemoveByKey, InsertEntity, UpdateByKey or GetAllBySP. The ByID helpers build
 * an entity that holds only the key and forward it to the matching method.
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
	/// Every public method is virtual, so a derived class can replace a procedure name or a whole
	/// call. The mapping arrays and dac used here come from DBO and are not declared in this class.
	/// </summary>
	public class F_RealAuthInfoDBOBase : DBO
	{

		/// <summary>
		/// Fills slots 0, 1 and 2 of each of the three inherited mapping arrays. For every index,
		/// the three providers list the same columns in the same alphabetical order. When adding or
		/// removing a column, change all three lists at that index so the providers stay in step.
		/// </summary>
		public F_RealAuthInfoDBOBase()
		{
			#region SqlDBMapping

			// Select entries use the bare column name as both the first and the second name, with
			// no parameter prefix. The list covers all 29 columns, AuthID included.
			SqlDBMapping[0] = new DBMappingCollection();			// For select
			// Each entry passes a name, a column name, a provider type and a size. For example,
			// 256 is given with NVarChar here, 8 with BigInt and Money, 4 with Int, and 21 with
			// DateTime.
			SqlDBMapping[0].Add(new SqlDBMapping("AccountName", "AccountName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("Address", "Address", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("Amount", "Amount", SqlDbType.Money, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("AuthCode", "AuthCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("AuthID", "AuthID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("AuthStatus", "AuthStatus", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("BankAddress", "BankAddress", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("BankName", "BankName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("CardID", "CardID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CardNo", "CardNo", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("CityID", "CityID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CityName", "CityName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("ConfirmTime", "ConfirmTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DayMax", "DayMax", SqlDbType.Money, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("IDCode", "IDCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("Mobile", "Mobile", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("OnceMax", "OnceMax", SqlDbType.Money, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("OrgID", "OrgID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Phone", "Phone", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("Retries", "Retries", SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateContent", "UpdateContent", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorType", "UpdatorType", SqlDbType.BigInt, 8));
			
			// This set holds 28 entries, the select columns minus AuthID. For SQL Server each
			// first name carries the "@" prefix that parameters of a T-SQL procedure use.
			SqlDBMapping[1] = new DBMappingCollection();			// For insert and update
			SqlDBMapping[1].Add(new SqlDBMapping("@AccountName", "AccountName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@Address", "Address", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Amount", "Amount", SqlDbType.Money, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@AuthCode", "AuthCode", SqlDbType.NVarChar, 128));
			// AuthID has no entry between AuthCode and AuthStatus here, unlike in the select list,
			// so this set never names AuthID for insert or update.
			SqlDBMapping[1].Add(new SqlDBMapping("@AuthStatus", "AuthStatus", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@BankAddress", "BankAddress", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@BankName", "BankName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@CardID", "CardID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CardNo", "CardNo", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@CityID", "CityID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CityName", "CityName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@ConfirmTime", "ConfirmTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DayMax", "DayMax", SqlDbType.Money, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@IDCode", "IDCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@Mobile", "Mobile", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@OnceMax", "OnceMax", SqlDbType.Money, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@OrgID", "OrgID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Phone", "Phone", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@Retries", "Retries", SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateContent", "UpdateContent", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorType", "UpdatorType", SqlDbType.BigInt, 8));

			// The delete set carries only AuthID, so RemoveF_RealAuthInfoEntity passes nothing but
			// the key. RemoveEntityByID fills the entity through EntityID alone.
			SqlDBMapping[2] = new DBMappingCollection();			// For delete
			SqlDBMapping[2].Add(new SqlDBMapping("@AuthID", "AuthID", SqlDbType.BigInt,  8));
			#endregion

			#region OracleDBMapping

			// Same 29 columns as the SQL Server select set, in the same order, with types restated
			// for the Oracle client.
			OracleDBMapping[0] = new DBMappingCollection();			// For select
			OracleDBMapping[0].Add(new OracleDBMapping("AccountName", "AccountName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("Address", "Address", OracleType.NVarChar, 1024));
			// The Oracle list has no money or bigint type, so Amount, DayMax, OnceMax and every
			// BigInt ID or type column use OracleType.Number, keeping the size of 8.
			OracleDBMapping[0].Add(new OracleDBMapping("Amount", "Amount", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("AuthCode", "AuthCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("AuthID", "AuthID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("AuthStatus", "AuthStatus", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("BankAddress", "BankAddress", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("BankName", "BankName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("CardID", "CardID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CardNo", "CardNo", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("CityID", "CityID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CityName", "CityName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("ConfirmTime", "ConfirmTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DayMax", "DayMax", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("IDCode", "IDCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("Mobile", "Mobile", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("OnceMax", "OnceMax", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("OrgID", "OrgID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Phone", "Phone", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			// Retries is the only integer column that maps to Int32 rather than Number, matching
			// its Int of size 4 in the SQL Server list.
			OracleDBMapping[0].Add(new OracleDBMapping("Retries", "Retries", OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateContent", "UpdateContent", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorType", "UpdatorType", OracleType.Number, 8));
			
			// Oracle insert and update parameters take a "V_" prefix instead of "@". As in the SQL
			// Server set, AuthID is left out, which leaves 28 entries.
			OracleDBMapping[1] = new DBMappingCollection();			// For insert and update
			OracleDBMapping[1].Add(new OracleDBMapping("V_AccountName", "AccountName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Address", "Address", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Amount", "Amount", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_AuthCode", "AuthCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_AuthStatus", "AuthStatus", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BankAddress", "BankAddress", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BankName", "BankName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CardID", "CardID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CardNo", "CardNo", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CityID", "CityID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CityName", "CityName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ConfirmTime", "ConfirmTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DayMax", "DayMax", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IDCode", "IDCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Mobile", "Mobile", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_OnceMax", "OnceMax", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_OrgID", "OrgID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Phone", "Phone", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Retries", "Retries", OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateContent", "UpdateContent", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorType", "UpdatorType", OracleType.Number, 8));

			// Single-key delete set for Oracle, matching SqlDBMapping[2] with the "V_" name.
			OracleDBMapping[2] = new DBMappingCollection();			// For delete
			OracleDBMapping[2].Add(new OracleDBMapping("V_AuthID", "AuthID", OracleType.Number,  8));

			#endregion

			#region DBMapping

			// For select
			DBMapping[0] = new DBMappingCollection();
			// The provider-neutral select set uses System.Data.DbType. NVarChar becomes String,
			// BigInt becomes Int64, and Int becomes Int32.
			DBMapping[0].Add(new DBMapping("AccountName", "AccountName", DbType.String, 256));
			DBMapping[0].Add(new DBMapping("Address", "Address", DbType.String, 1024));
			// Money columns (Amount, DayMax, OnceMax) map to DbType.Currency here, while the SQL
			// Server list uses SqlDbType.Money and the Oracle list uses Number.
			DBMapping[0].Add(new DBMapping("Amount", "Amount", DbType.Currency, 8));
			DBMapping[0].Add(new DBMapping("AuthCode", "AuthCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("AuthID", "AuthID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("AuthStatus", "AuthStatus", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("BankAddress", "BankAddress", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("BankName", "BankName", DbType.String, 256));
			DBMapping[0].Add(new DBMapping("CardID", "CardID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CardNo", "CardNo", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("CityID", "CityID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CityName", "CityName", DbType.String, 256));
			DBMapping[0].Add(new DBMapping("ConfirmTime", "ConfirmTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DayMax", "DayMax", DbType.Currency, 8));
			DBMapping[0].Add(new DBMapping("IDCode", "IDCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("Mobile", "Mobile", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("OnceMax", "OnceMax", DbType.Currency, 8));
			DBMapping[0].Add(new DBMapping("OrgID", "OrgID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Phone", "Phone", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("Retries", "Retries", DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("UpdateContent", "UpdateContent", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("UpdatorType", "UpdatorType", DbType.Int64, 8));

			// For insert and update
			DBMapping[1] = new DBMappingCollection();
			// Unlike the SQL Server and Oracle sets, the neutral insert and update names carry no
			// prefix. AuthID is still omitted, as in the other two index-1 lists.
			DBMapping[1].Add(new DBMapping("AccountName", "AccountName", DbType.String, 256));
			DBMapping[1].Add(new DBMapping("Address", "Address", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("Amount", "Amount", DbType.Currency, 8));
			DBMapping[1].Add(new DBMapping("AuthCode", "AuthCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("AuthStatus", "AuthStatus", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("BankAddress", "BankAddress", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("BankName", "BankName", DbType.String, 256));
			DBMapping[1].Add(new DBMapping("CardID", "CardID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CardNo", "CardNo", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("CityID", "CityID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CityName", "CityName", DbType.String, 256));
			DBMapping[1].Add(new DBMapping("ConfirmTime", "ConfirmTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("DayMax", "DayMax", DbType.Currency, 8));
			DBMapping[1].Add(new DBMapping("IDCode", "IDCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("Mobile", "Mobile", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("OnceMax", "OnceMax", DbType.Currency, 8));
			DBMapping[1].Add(new DBMapping("OrgID", "OrgID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Phone", "Phone", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("Retries", "Retries", DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("UpdateContent", "UpdateContent", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("UpdatorType", "UpdatorType", DbType.Int64, 8));

			// For delete
			DBMapping[2] = new DBMappingCollection();
			// Neutral delete set, holding only the AuthID key, as Int64.
			DBMapping[2].Add(new DBMapping("AuthID", "AuthID", DbType.Int64, 8));
			#endregion
		}

		/// <summary>
		/// Builds a fresh entity whose only assigned value is EntityID, passes it to
		/// GetF_RealAuthInfoEntity, and returns that same object. Any values the lookup sets are on
		/// the returned instance.
		/// </summary>
		public virtual F_RealAuthInfoEntity GetF_RealAuthInfoEntityByID(string entityID)
		{
			F_RealAuthInfoEntity item = new F_RealAuthInfoEntity();
			item.EntityID = entityID;
			GetF_RealAuthInfoEntity(item);
			return item;
		}

		/// <summary>
		/// Provider dispatch. The Oracle branch runs when the runtime type of dac.conn is
		/// assignable from OracleConnection, for example when it is an OracleConnection. Any other
		/// connection type, such as SqlConnection, takes the else branch.
		/// </summary>
		public virtual void GetF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Oracle procedures are called through the PKG_F_REALAUTHINFO package. GETS is the
				// name for the single-row read, and GETM in GetF_RealAuthInfoCollection is the
				// name for the list read.
				GetByKey("PKG_F_REALAUTHINFO.GETS_F_REALAUTHINFO", item);
			}
			else
			{
				// The non-Oracle name must match a procedure in that database. Renaming it here
				// without renaming the procedure breaks the lookup.
				GetByKey("GetF_RealAuthInfoEntity", item);
			}
		}

		/// <summary>
		/// Same pattern as GetF_RealAuthInfoEntityByID: an entity carrying only EntityID is enough,
		/// because the delete mappings hold just AuthID.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			F_RealAuthInfoEntity item = new F_RealAuthInfoEntity();
			item.EntityID = entityID;
			RemoveF_RealAuthInfoEntity(item);
		}
		
		/// <summary>
		/// Passes the entity to RemoveByKey under the provider's delete procedure.
		/// DEL_F_REALAUTHINFO is the Oracle name and DeleteF_RealAuthInfoEntity is the other.
		/// </summary>
		public virtual void RemoveF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				RemoveByKey("PKG_F_REALAUTHINFO.DEL_F_REALAUTHINFO", item);
			}
			else
			{
				RemoveByKey("DeleteF_RealAuthInfoEntity", item);
			}
		}
		
		/// <summary>
		/// Passes the whole entity to InsertEntity, choosing INS_F_REALAUTHINFO in the Oracle
		/// package or InsertF_RealAuthInfoEntity otherwise. The insert mappings at index 1 list
		/// every column except AuthID.
		/// </summary>
		public virtual void InsertF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				InsertEntity("PKG_F_REALAUTHINFO.INS_F_REALAUTHINFO", item);
			}
			else
			{
				InsertEntity("InsertF_RealAuthInfoEntity", item);
			}
		}
		
		/// <summary>
		/// Uses the same index-1 mappings as insert, so any column change affects both operations.
		/// The Oracle procedure is UPD_F_REALAUTHINFO and the other is UpdateF_RealAuthInfoEntity.
		/// </summary>
		public virtual void UpdateF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				UpdateByKey("PKG_F_REALAUTHINFO.UPD_F_REALAUTHINFO", item);
			}
			else
			{
				UpdateByKey("UpdateF_RealAuthInfoEntity", item);
			}
		}
		
		/// <summary>
		/// The args dictionary is handed to GetAllBySP unchanged, so its keys must fit what the
		/// chosen procedure accepts. This method neither reads nor checks them.
		/// </summary>
		public virtual List<F_RealAuthInfoEntity> GetF_RealAuthInfoCollection(Dictionary<string, object> args)
		{
			// This empty entity only tells GetAllBySP which entity type and mappings to use. None
			// of its fields are set before the call.
			F_RealAuthInfoEntity item = new F_RealAuthInfoEntity();
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				 // Casting through object lets the return value of GetAllBySP be converted to
				 // List<F_RealAuthInfoEntity> whatever its declared type. If the runtime object is
				 // not that exact list type, the cast throws InvalidCastException.
				 return (List<F_RealAuthInfoEntity>)(object)GetAllBySP("PKG_F_REALAUTHINFO.GETM_F_REALAUTHINFO", item, args);
			}
			else
			{
				 // Same call and cast as the Oracle branch. Only the procedure name,
				 // GetF_RealAuthInfoCollection, differs.
				 return (List<F_RealAuthInfoEntity>)(object)GetAllBySP("GetF_RealAuthInfoCollection", item, args);
			}
		}
	}
}
