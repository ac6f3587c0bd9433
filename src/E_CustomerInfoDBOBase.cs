/*
 * Describes how the fields of an E_CustomerInfoEntity line up with stored procedure columns and
 * parameters, then routes get, remove, insert, update and collection calls to a helper inherited
 * from DBO. The constructor fills three parallel mapping tables: one with SqlDbType entries, one
 * with OracleType entries and one with provider-neutral DbType entries, each split into Select,
 * Insert and Delete lists. Each data method checks the runtime type of dac.conn on that call and
 * picks either an Oracle package procedure name or a plain procedure name. The ByID methods wrap a
 * string id in a new entity and hand it to their entity-taking siblings.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Inherits SqlDBMapping, OracleDBMapping, DBMapping, dac and the GetByKey, RemoveByKey,
    /// InsertEntity, UpdateByKey and GetAllBySP helpers from DBO. None of these is declared here,
    /// so their storage and behaviour come from the base class. Every public method is virtual, so
    /// a derived class can replace any single operation and the rest still go through the code
    /// below.
    /// </summary>
    public class E_CustomerInfoDBOBase : DBO
	{
		/// <summary>
		/// Runs on every construction and writes one DBMappingCollection into the Select, Insert
		/// and Delete slots of each of the three inherited tables. Nothing is cached statically, so
		/// each instance builds its own nine collections. The same column set is repeated in each
		/// region. Adding, renaming or retyping a column therefore means touching the Select and
		/// Insert lists of all three regions, six places in total, and keeping the bare name in the
		/// second argument identical in each.
		/// </summary>
		public E_CustomerInfoDBOBase()
		{
			#region SqlDbMapping
			// Each ProcedureType value is cast to int because the inherited tables are indexed by
			// integer. The slot gets a fresh DBMappingCollection before any Add, so the Add calls
			// below never run on a null slot. Any collection the base class left there is
			// replaced, not extended.
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select] = new DBMappingCollection();
			// Every entry takes a name, a second name, a provider type and a size. In the Select
			// lists both names are the bare column name. In the Insert and Delete lists the first
			// name carries the provider prefix and the second stays bare. The second string is
			// therefore the one value shared by the SQL Server, Oracle and generic entries for a
			// field. All 46 Select entries run in alphabetical order, from AttentionCount to
			// WorkTime.
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("AttentionCount", "AttentionCount",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Birthday", "Birthday",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("BriefIntro", "BriefIntro",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("CardNo", "CardNo",System.Data.SqlDbType.NVarChar,128));
			// CreateTIme, with its capital I, is spelled exactly this way in all six Select and
			// Insert lists. Any rename has to change every occurrence together, or one provider's
			// mapping will stop matching the others.
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("CreateTIme", "CreateTIme",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("CustomerCatalog", "CustomerCatalog",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("CustomerCode", "CustomerCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("CustomerID", "CustomerID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("CustomerName", "CustomerName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("CustomerStatus", "CustomerStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("CustomerType", "CustomerType",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("DesignIdea", "DesignIdea",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("DetailAddress", "DetailAddress",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("DiquID", "DiquID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("EconomicIncome", "EconomicIncome",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("EducationLevel", "EducationLevel",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Email", "Email",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("EntryDate", "EntryDate",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Fax", "Fax",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Gender", "Gender",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("GoodArea", "GoodArea",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("GoodProject", "GoodProject",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("IDCode", "IDCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("ImageID", "ImageID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("ImagePath", "ImagePath",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("InvitationCode", "InvitationCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Keyword", "Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("LoginName", "LoginName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("MaritalStatus", "MaritalStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("MemberBonus", "MemberBonus",System.Data.SqlDbType.Int,4));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("MemberLevel", "MemberLevel",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("MemberStar", "MemberStar",System.Data.SqlDbType.Float,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Mobile", "Mobile",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("NickName", "NickName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("OnLineStatus", "OnLineStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("PassportType", "PassportType",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Password", "Password",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Phone", "Phone",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("PostCode", "PostCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("ProvinceID", "ProvinceID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("RefereeID", "RefereeID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Remark", "Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("Residence", "Residence",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("University", "University",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("UpdateTime", "UpdateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new SqlDBMapping("WorkTime", "WorkTime",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert] = new DBMappingCollection();
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@AttentionCount", "AttentionCount",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Birthday", "Birthday",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@BriefIntro", "BriefIntro",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@CardNo", "CardNo",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@CreateTIme", "CreateTIme",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@CustomerCatalog", "CustomerCatalog",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@CustomerCode", "CustomerCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@CustomerName", "CustomerName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@CustomerStatus", "CustomerStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@CustomerType", "CustomerType",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@DesignIdea", "DesignIdea",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@DetailAddress", "DetailAddress",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@DiquID", "DiquID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@EconomicIncome", "EconomicIncome",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@EducationLevel", "EducationLevel",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Email", "Email",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@EntryDate", "EntryDate",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Fax", "Fax",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Gender", "Gender",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@GoodArea", "GoodArea",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@GoodProject", "GoodProject",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@IDCode", "IDCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@ImageID", "ImageID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@ImagePath", "ImagePath",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@InvitationCode", "InvitationCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Keyword", "Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@LoginName", "LoginName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@MaritalStatus", "MaritalStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@MemberBonus", "MemberBonus",System.Data.SqlDbType.Int,4));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@MemberLevel", "MemberLevel",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@MemberStar", "MemberStar",System.Data.SqlDbType.Float,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Mobile", "Mobile",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@NickName", "NickName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@OnLineStatus", "OnLineStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@PassportType", "PassportType",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Password", "Password",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Phone", "Phone",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@PostCode", "PostCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@ProvinceID", "ProvinceID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@RefereeID", "RefereeID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Remark", "Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@Residence", "Residence",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@University", "University",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@UpdateTime", "UpdateTime",System.Data.SqlDbType.DateTime,21));
			// This is the last of the 45 Insert entries. The Delete list that follows is built
			// from scratch and does not copy from the Insert list.
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new SqlDBMapping("@WorkTime", "WorkTime",System.Data.SqlDbType.NVarChar,256));
			// The Delete list holds a single entry, so a delete is driven only by the CustomerID
			// value. None of the other 45 columns is mapped for this procedure type.
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Delete] = new DBMappingCollection();
			SqlDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Delete].Add(new SqlDBMapping("@CustomerID", "CustomerID",System.Data.SqlDbType.BigInt,8));
			#endregion
			#region OracleDbMapping
			// The Oracle region mirrors the SQL Server region entry for entry and in the same
			// order: 46 Select entries, 45 Insert entries and 1 Delete entry. Only the provider
			// types change, and the Insert and Delete names take V_ instead of @. Every BigInt
			// column becomes OracleType.Number with size 8, DateTime stays DateTime with size 21,
			// and NVarChar keeps its size.
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select] = new DBMappingCollection();
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("AttentionCount", "AttentionCount",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Birthday", "Birthday",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("BriefIntro", "BriefIntro",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("CardNo", "CardNo",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("CreateTIme", "CreateTIme",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("CustomerCatalog", "CustomerCatalog",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("CustomerCode", "CustomerCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("CustomerID", "CustomerID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("CustomerName", "CustomerName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("CustomerStatus", "CustomerStatus",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("CustomerType", "CustomerType",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("DesignIdea", "DesignIdea",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("DetailAddress", "DetailAddress",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("DiquID", "DiquID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("EconomicIncome", "EconomicIncome",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("EducationLevel", "EducationLevel",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Email", "Email",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("EntryDate", "EntryDate",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Fax", "Fax",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Gender", "Gender",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("GoodArea", "GoodArea",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("GoodProject", "GoodProject",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("IDCode", "IDCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("ImageID", "ImageID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("ImagePath", "ImagePath",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("InvitationCode", "InvitationCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Keyword", "Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("LoginName", "LoginName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("MaritalStatus", "MaritalStatus",System.Data.OracleClient.OracleType.Number,8));
			// MemberBonus is the only Oracle entry typed Int32. Every other whole-number column in
			// this region uses Number.
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("MemberBonus", "MemberBonus",System.Data.OracleClient.OracleType.Int32,4));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("MemberLevel", "MemberLevel",System.Data.OracleClient.OracleType.Number,8));
			// MemberStar becomes Number here, matching the integer columns in type. On the SQL
			// Server side it is Float.
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("MemberStar", "MemberStar",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Mobile", "Mobile",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("NickName", "NickName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("OnLineStatus", "OnLineStatus",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("PassportType", "PassportType",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Password", "Password",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Phone", "Phone",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("PostCode", "PostCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("ProvinceID", "ProvinceID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("RefereeID", "RefereeID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Remark", "Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("Residence", "Residence",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("University", "University",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("UpdateTime", "UpdateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new OracleDBMapping("WorkTime", "WorkTime",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert] = new DBMappingCollection();
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_AttentionCount", "AttentionCount",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Birthday", "Birthday",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_BriefIntro", "BriefIntro",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_CardNo", "CardNo",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_CreateTIme", "CreateTIme",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_CustomerCatalog", "CustomerCatalog",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_CustomerCode", "CustomerCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_CustomerName", "CustomerName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_CustomerStatus", "CustomerStatus",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_CustomerType", "CustomerType",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_DesignIdea", "DesignIdea",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_DetailAddress", "DetailAddress",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_DiquID", "DiquID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_EconomicIncome", "EconomicIncome",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_EducationLevel", "EducationLevel",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Email", "Email",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_EntryDate", "EntryDate",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Fax", "Fax",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Gender", "Gender",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_GoodArea", "GoodArea",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_GoodProject", "GoodProject",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_IDCode", "IDCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_ImageID", "ImageID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_ImagePath", "ImagePath",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_InvitationCode", "InvitationCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Keyword", "Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_LoginName", "LoginName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_MaritalStatus", "MaritalStatus",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_MemberBonus", "MemberBonus",System.Data.OracleClient.OracleType.Int32,4));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_MemberLevel", "MemberLevel",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_MemberStar", "MemberStar",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Mobile", "Mobile",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_NickName", "NickName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_OnLineStatus", "OnLineStatus",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_PassportType", "PassportType",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Password", "Password",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Phone", "Phone",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_PostCode", "PostCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_ProvinceID", "ProvinceID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_RefereeID", "RefereeID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Remark", "Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_Residence", "Residence",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_University", "University",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new OracleDBMapping("V_WorkTime", "WorkTime",System.Data.OracleClient.OracleType.NVarChar,256));
			// The Oracle Delete list again holds only the key, under the V_ prefix. It pairs with
			// the PKG_E_CUSTOMERINFO.DEL_E_CUSTOMERINFO name used by the Oracle branch of
			// RemoveE_CustomerInfoEntity.
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Delete] = new DBMappingCollection();
			OracleDBMapping[(int)E_CustomerInfoEntity.ProcedureType.Delete].Add(new OracleDBMapping("V_CustomerID", "CustomerID",System.Data.OracleClient.OracleType.Number,8));
			#endregion
			#region DbMapping
			// The generic region repeats the same 46, 45 and 1 entries using System.Data.DbType.
			// BigInt and Number become Int64, NVarChar becomes String, and DateTime stays
			// DateTime. Unlike the two provider regions, its Insert and Delete names carry no
			// prefix at all, so both names in each entry are the bare column name.
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select] = new DBMappingCollection();
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("AttentionCount", "AttentionCount",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Birthday", "Birthday",System.Data.DbType.DateTime,21));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("BriefIntro", "BriefIntro",System.Data.DbType.String,4000));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("CardNo", "CardNo",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("CreateTIme", "CreateTIme",System.Data.DbType.DateTime,21));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("CustomerCatalog", "CustomerCatalog",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("CustomerCode", "CustomerCode",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("CustomerID", "CustomerID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("CustomerName", "CustomerName",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("CustomerStatus", "CustomerStatus",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("CustomerType", "CustomerType",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("DesignIdea", "DesignIdea",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("DetailAddress", "DetailAddress",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("DiquID", "DiquID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("EconomicIncome", "EconomicIncome",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("EducationLevel", "EducationLevel",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Email", "Email",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("EntryDate", "EntryDate",System.Data.DbType.DateTime,21));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Fax", "Fax",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Gender", "Gender",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("GoodArea", "GoodArea",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("GoodProject", "GoodProject",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("IDCode", "IDCode",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("ImageID", "ImageID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("ImagePath", "ImagePath",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("InvitationCode", "InvitationCode",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Keyword", "Keyword",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("LoginName", "LoginName",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("MaritalStatus", "MaritalStatus",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("MemberBonus", "MemberBonus",System.Data.DbType.Int32,4));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("MemberLevel", "MemberLevel",System.Data.DbType.Int64,8));
			// MemberStar is Decimal in the generic region. It is the only entry where the three
			// regions use three different numeric types: Float, Number and Decimal.
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("MemberStar", "MemberStar",System.Data.DbType.Decimal,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Mobile", "Mobile",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("NickName", "NickName",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("OnLineStatus", "OnLineStatus",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("PassportType", "PassportType",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Password", "Password",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Phone", "Phone",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("PostCode", "PostCode",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("ProvinceID", "ProvinceID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("RefereeID", "RefereeID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Remark", "Remark",System.Data.DbType.String,4000));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("Residence", "Residence",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("University", "University",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("UpdateTime", "UpdateTime",System.Data.DbType.DateTime,21));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Select].Add(new DBMapping("WorkTime", "WorkTime",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert] = new DBMappingCollection();
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("AttentionCount", "AttentionCount",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Birthday", "Birthday",System.Data.DbType.DateTime,21));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("BriefIntro", "BriefIntro",System.Data.DbType.String,4000));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("CardNo", "CardNo",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("CreateTIme", "CreateTIme",System.Data.DbType.DateTime,21));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("CustomerCatalog", "CustomerCatalog",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("CustomerCode", "CustomerCode",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("CustomerName", "CustomerName",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("CustomerStatus", "CustomerStatus",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("CustomerType", "CustomerType",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("DesignIdea", "DesignIdea",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("DetailAddress", "DetailAddress",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("DiquID", "DiquID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("EconomicIncome", "EconomicIncome",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("EducationLevel", "EducationLevel",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Email", "Email",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("EntryDate", "EntryDate",System.Data.DbType.DateTime,21));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Fax", "Fax",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Gender", "Gender",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("GoodArea", "GoodArea",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("GoodProject", "GoodProject",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("IDCode", "IDCode",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("ImageID", "ImageID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("ImagePath", "ImagePath",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("InvitationCode", "InvitationCode",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Keyword", "Keyword",System.Data.DbType.String,1024));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("LoginName", "LoginName",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("MaritalStatus", "MaritalStatus",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("MemberBonus", "MemberBonus",System.Data.DbType.Int32,4));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("MemberLevel", "MemberLevel",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("MemberStar", "MemberStar",System.Data.DbType.Decimal,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Mobile", "Mobile",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("NickName", "NickName",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("OnLineStatus", "OnLineStatus",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("PassportType", "PassportType",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Password", "Password",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Phone", "Phone",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("PostCode", "PostCode",System.Data.DbType.String,128));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("ProvinceID", "ProvinceID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("RefereeID", "RefereeID",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Remark", "Remark",System.Data.DbType.String,4000));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("Residence", "Residence",System.Data.DbType.Int64,8));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("University", "University",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("UpdateTime", "UpdateTime",System.Data.DbType.DateTime,21));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Insert].Add(new DBMapping("WorkTime", "WorkTime",System.Data.DbType.String,256));
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Delete] = new DBMappingCollection();
			DBMapping[(int)E_CustomerInfoEntity.ProcedureType.Delete].Add(new DBMapping("CustomerID", "CustomerID",System.Data.DbType.Int64,8));
			#endregion
		}

        #region GetEntity 根据主键 获取相应记录


        /// <summary>
        /// 调用存储过程GetE_CustomerInfoEntity
        /// 根据主键 获取相应记录
        /// 获取E_CustomerInfoEntity实体类
        /// </summary>
        /// <param name="entityID">实体id</param>
        public virtual E_CustomerInfoEntity GetE_CustomerInfoEntityByID(string entityID)
        {
            // The lookup works on a fresh entity that carries only the caller's id, so no other
            // field values from the caller can affect it. The id is kept as a string in EntityID.
            // No conversion to the 64-bit CustomerID type happens in this method.
            E_CustomerInfoEntity ret = new E_CustomerInfoEntity();
            ret.EntityID = entityID;
            // GetE_CustomerInfoEntity returns nothing, so any data GetByKey produces must be
            // written into ret itself. The object returned on the next line is that same instance.
            GetE_CustomerInfoEntity(ret);
            // The same object that was passed down is handed back. If GetByKey sets nothing, the
            // caller gets the new entity holding only the EntityID set above.
            return ret;
        }
         #endregion


        #region GetEntity

        /// <summary>
        /// 调用存储过程GetE_CustomerInfoEntity
        /// 根据Entity内主键值，以及实体包含的其他数据
        /// 获取相应记录 获取E_CustomerInfoEntity实体类
        /// </summary>
        /// <param name="item">根据item主键获取相应记录</param> 
        public virtual void GetE_CustomerInfoEntity(E_CustomerInfoEntity item)
        {
            #region 根据数据库类型进行相应的数据库调用

            // This check runs on every call instead of being stored, so the branch follows
            // whatever dac.conn holds at that moment. For example, for a SqlConnection,
            // typeof(SqlConnection).IsAssignableFrom(typeof(OracleConnection)) is false and the
            // else branch runs. For an OracleConnection the test is true. If dac or dac.conn is
            // null, GetType throws NullReferenceException before any procedure is named.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The Oracle name addresses GETS_E_CUSTOMERINFO inside the package
                // PKG_E_CUSTOMERINFO. The same item, with whatever key fields the caller has set,
                // is passed through unchanged.
                this.GetByKey("PKG_E_CUSTOMERINFO.GETS_E_CUSTOMERINFO", item);
            }
            else
            {
                // Every non-Oracle connection uses the plain procedure name
                // GetE_CustomerInfoEntity. The caller's item goes to GetByKey just as it does in
                // the Oracle branch.
                this.GetByKey("GetE_CustomerInfoEntity", item);
            }
            #endregion
        }
        #endregion
        #region RemoveEntity
            /// <summary>
        /// 调用存储过程RemoveE_CustomerInfoEntity
        /// 根据Id 删除表E_CustomerInfo记录
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            // The entity is built only to carry the id. The caller gets nothing back, so any
            // outcome is visible only through what RemoveByKey does or throws.
            E_CustomerInfoEntity item = new E_CustomerInfoEntity();
            item.EntityID = entityID;
            // Delegating to RemoveE_CustomerInfoEntity means the id-based and entity-based
            // removals share one provider check and one pair of procedure names.
            RemoveE_CustomerInfoEntity(item);
        }
            /// <summary>
        /// 调用存储过程RemoveE_CustomerInfoEntity
        /// 根据Entity内主键值，删除对应的表E_CustomerInfo记录
        /// </summary>
        public virtual void RemoveE_CustomerInfoEntity(E_CustomerInfoEntity item)
        {
            #region 根据数据库类型进行相应的数据库调用

            // This is the same runtime connection test as in GetE_CustomerInfoEntity. An
            // OracleConnection takes the package procedure, and every other connection type takes
            // the plain name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // DEL_E_CUSTOMERINFO in PKG_E_CUSTOMERINFO is the Oracle procedure name. It sits
                // beside the single V_CustomerID entry in the Oracle Delete list built by the
                // constructor.
                this.RemoveByKey("PKG_E_CUSTOMERINFO.DEL_E_CUSTOMERINFO", item);
            }
            else
            {
                // The non-Oracle branch calls the procedure named DeleteE_CustomerInfoEntity. The
                // constructor's SQL Server Delete list maps only @CustomerID to go with it.
                this.RemoveByKey("DeleteE_CustomerInfoEntity", item);
            }
            #endregion
        }
        #endregion
        #region InsertEntity
            /// <summary>
        /// 调用存储过程InsertE_CustomerInfoEntity
        /// E_CustomerInfo表中插入一条记录
        /// </summary>
        public virtual void InsertE_CustomerInfoEntity(E_CustomerInfoEntity item)
        {
            #region 根据数据库类型进行相应的数据库调用

            // The insert follows the same dispatch pattern. The entity is passed as-is, and the
            // constructor's Insert lists hold 45 columns, none of them CustomerID.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // INS_E_CUSTOMERINFO in PKG_E_CUSTOMERINFO is the Oracle name. The constructor's
                // Oracle Insert list binds its parameters under V_ names.
                this.InsertEntity("PKG_E_CUSTOMERINFO.INS_E_CUSTOMERINFO", item);
            }
            else
            {
                // InsertE_CustomerInfoEntity is the plain procedure name used for every non-Oracle
                // connection. The constructor maps its parameters with the @ prefix.
                this.InsertEntity("InsertE_CustomerInfoEntity", item);
            }
            #endregion
        }
        #endregion
        #region UpdateEntity
            /// <summary>
        /// 调用存储过程UpdateE_CustomerInfoEntity
        /// E_CustomerInfo表根据主键修改记录
        /// </summary>
        public virtual void UpdateE_CustomerInfoEntity(E_CustomerInfoEntity item)
        {
            #region 根据数据库类型进行相应的数据库调用

            // The update uses the same connection-type test as every other method here. The item
            // reaches UpdateByKey unchanged, whichever branch runs.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // UPD_E_CUSTOMERINFO in PKG_E_CUSTOMERINFO is the Oracle update procedure. The
                // constructor fills only the Select, Insert and Delete slots of each mapping
                // table.
                this.UpdateByKey("PKG_E_CUSTOMERINFO.UPD_E_CUSTOMERINFO", item);
            }
            else
            {
                // UpdateE_CustomerInfoEntity is passed for every non-Oracle connection, together
                // with the caller's item.
                this.UpdateByKey("UpdateE_CustomerInfoEntity", item);
            }
            #endregion
        }
        #endregion
        #region GetAllByCondition

        /// <summary>
        /// 调用存储过程GetE_CustomerInfoCollection
        /// 分页获取记录集合根据SearchCondition查询条件和
        /// 分页条件
        /// </summary>
        /// <param name="args">参数集键值对 dictionary参数对象,传入sql语句</param>
        public virtual List<E_CustomerInfoEntity> GetE_CustomerInfoCollection(Dictionary<string, object> args)
        {
			// A new, empty entity is passed to GetAllBySP beside the args dictionary. It carries
			// no values set in this method, and the returned list does not contain this object as
			// far as this code shows.
			E_CustomerInfoEntity item = new E_CustomerInfoEntity();

            #region 根据数据库类型进行相应的调用

            // The collection query follows the same runtime connection test. Both branches return
            // directly, so nothing after the if/else runs.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // GETM_E_CUSTOMERINFO in PKG_E_CUSTOMERINFO serves the Oracle query, and args is
                // forwarded untouched. The explicit cast throws InvalidCastException if GetAllBySP
                // returns a non-null object that is not a List<E_CustomerInfoEntity>. A null
                // result passes the cast and reaches the caller as null.
                return (List<E_CustomerInfoEntity>)GetAllBySP("PKG_E_CUSTOMERINFO.GETM_E_CUSTOMERINFO", item, args);
            }
            else
            {
                // GetE_CustomerInfoCollection is the plain procedure name for every non-Oracle
                // connection. The same cast applies: a List<E_CustomerInfoEntity> or null goes
                // through, and any other runtime type throws at this line.
                return (List<E_CustomerInfoEntity>)GetAllBySP("GetE_CustomerInfoCollection", item, args);
            }
            #endregion
        }

        #endregion
    }
}
