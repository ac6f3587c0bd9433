/*
 * Maps the order-info record's fields onto database parameters in three forms (SQL Server, Oracle
 * and provider-neutral `DbType`) and routes get, delete, insert, update and filtered-list calls to
 * named database routines through the inherited DBO helpers. The constructor fills three mapping
 * tables, each indexed by `SqlEnums`: a select list of 26 fields, an insert list of the same
 * fields minus OrderID, and a delete list holding only OrderID. Each entity-based method checks
 * whether the shared `dac` connection is an `OracleConnection`. If it is, the method uses a
 * PKG_D_ORDERINFO package routine; if not, it uses an unqualified routine name, and it hands the
 * entity to GetByKey, RemoveByKey, InsertEntity, UpdateByKey or GetAllBySP. The ID-based wrappers
 * build a fresh entity carrying only EntityID and delegate to those entity-based methods.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.OracleClient;
	using System.Data.SqlClient;

	using BelriFen.FrameWork.DAService;

	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.Obrenix.BusinessEntity;
	/// <summary>
	/// D_OrderInfoDBOBase 数据库资源与实体类的映射
	/// </summary>
	public class D_OrderInfoDBOBase : BelriFen.FrameWork.DAService.DBO { 
		#region 获取SQLServer和Oracle的参数状态
  
		/// <summary>
		/// 初始化一个Sql数据类型
		/// </summary>
		public D_OrderInfoDBOBase()
			: base()
		{
			#region D_OrderInfoDBOBase SQLSERVER定义
			// The slot index comes from casting the SqlEnums member to int, so the select, insert
			// and delete collections sit at fixed positions in SqlDBMapping. Each slot gets a new
			// DBMappingCollection before anything is added to it. The same three slots are used
			// again in OracleDBMapping and DBMapping below.
			SqlDBMapping[(int)SqlEnums.sqlSelect] = new DBMappingCollection(); 
			// In the select list, the first and second strings are both the bare field name, with
			// no parameter prefix. Money columns are given size 8, matching the 8-byte SQL Server
			// money type; BigInt columns also use 8.
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("BaseAmount", "BaseAmount", System.Data.SqlDbType.Money, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("BusinessAmount", "BusinessAmount", System.Data.SqlDbType.Money, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("BusinessCatalog", "BusinessCatalog", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("BusinessStatus", "BusinessStatus", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("BusinessType", "BusinessType", System.Data.SqlDbType.BigInt, 8));
			// DateTime columns are declared with size 21 in every table of this constructor. The
			// SQL Server, Oracle and generic DateTime entries all repeat that value.
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("CreatorType", "CreatorType", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("DrawingUse", "DrawingUse", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("FinishDate", "FinishDate", System.Data.SqlDbType.DateTime, 21));
			// IsUrgent is the only Bit field, size 1. Its Oracle counterpart below is a
			// one-character Char, and its generic counterpart is DbType.Boolean. Those three
			// entries must change together if the column type changes.
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("IsUrgent", "IsUrgent", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("Num", "Num", System.Data.SqlDbType.BigInt, 8));
			// Text fields carry their maximum length as the size: 128 for OrderCode, 4000 for
			// Remark and Requirement, and 1024 for UpdateContent. The same limits are repeated in
			// the Oracle and generic tables, so widening a column means editing all of them.
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("OrderCode", "OrderCode", System.Data.SqlDbType.NVarChar, 128));
			// OrderID appears here in the select list, between OrderCode and ProjectID. The list
			// is alphabetical, not key-first. It is absent from the insert list and is the sole
			// entry of the delete list.
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("OrderID", "OrderID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("ProjectID", "ProjectID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("Requirement", "Requirement", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("SceneInfo", "SceneInfo", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("Seller", "Seller", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("TransactionType", "TransactionType", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("Unit", "Unit", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("UpdateContent", "UpdateContent", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("UpdatorType", "UpdatorType", System.Data.SqlDbType.BigInt, 8));
			// UrgentFee closes the select list at 26 entries, the full set of fields read back for
			// an order row.
			SqlDBMapping[(int)SqlEnums.sqlSelect].Add(new SqlDBMapping("UrgentFee", "UrgentFee", System.Data.SqlDbType.Money, 8));
			
			// The insert list reuses the select fields with the SQL Server "@" parameter prefix on
			// the first string, while the second string keeps the bare field name. Each parameter
			// thereby lines up with the matching select entry.
			SqlDBMapping[(int)SqlEnums.sqlInsert] = new DBMappingCollection(); 
			// Types and sizes here are copied from the select entries, so BaseAmount is again
			// Money with size 8. A change to one list has to be mirrored in the other.
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@BaseAmount", "BaseAmount", System.Data.SqlDbType.Money, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@BusinessAmount", "BusinessAmount", System.Data.SqlDbType.Money, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@BusinessCatalog", "BusinessCatalog", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@BusinessStatus", "BusinessStatus", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@BusinessType", "BusinessType", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@CreatorType", "CreatorType", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@DrawingUse", "DrawingUse", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@FinishDate", "FinishDate", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@IsUrgent", "IsUrgent", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@Num", "Num", System.Data.SqlDbType.BigInt, 8));
			// OrderID is skipped between OrderCode and ProjectID, leaving 25 insert parameters.
			// The key column is not passed in as a value when a row is inserted.
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@OrderCode", "OrderCode", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@ProjectID", "ProjectID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@Requirement", "Requirement", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@SceneInfo", "SceneInfo", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@Seller", "Seller", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@TransactionType", "TransactionType", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@Unit", "Unit", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@UpdateContent", "UpdateContent", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@UpdatorType", "UpdatorType", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[(int)SqlEnums.sqlInsert].Add(new SqlDBMapping("@UrgentFee", "UrgentFee", System.Data.SqlDbType.Money, 8));
			

			// The delete list has a single parameter, so a delete through these mappings is driven
			// only by the OrderID value.
			SqlDBMapping[(int)SqlEnums.sqlDelete] = new DBMappingCollection(); 
			// The "@OrderID" parameter is BigInt of size 8, the same type the select list uses for
			// that column.
			SqlDBMapping[(int)SqlEnums.sqlDelete].Add(new SqlDBMapping("@OrderID", "OrderID", System.Data.SqlDbType.BigInt, 8));
			
			#endregion

			#region D_OrderInfoDBOBase Oracle的参数状态
			// The Oracle table mirrors the SQL Server one field for field, in the same order, with
			// OracleType values in place of SqlDbType.
			OracleDBMapping[(int)SqlEnums.sqlSelect] = new DBMappingCollection();
			// Money and BigInt columns both become OracleType.Number here, still with size 8.
			// Amounts and integer IDs are therefore not told apart by type on the Oracle side.
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("BaseAmount", "BaseAmount", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("BusinessAmount", "BusinessAmount", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("BusinessCatalog", "BusinessCatalog", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("BusinessStatus", "BusinessStatus", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("BusinessType", "BusinessType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("CreatorType", "CreatorType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("DrawingUse", "DrawingUse", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("FinishDate", "FinishDate", System.Data.OracleClient.OracleType.DateTime, 21));
			// IsUrgent is mapped as a one-character Char for Oracle, where the SQL Server table
			// uses Bit. Values sent through this mapping are character-typed rather than
			// boolean-typed.
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("IsUrgent", "IsUrgent", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("Num", "Num", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("OrderCode", "OrderCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			// OrderID is present in the Oracle select list, matching its place in the SQL Server
			// select list.
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("OrderID", "OrderID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("ProjectID", "ProjectID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("Requirement", "Requirement", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("SceneInfo", "SceneInfo", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("Seller", "Seller", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("TransactionType", "TransactionType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("Unit", "Unit", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("UpdateContent", "UpdateContent", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("UpdatorType", "UpdatorType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlSelect].Add(new OracleDBMapping("UrgentFee", "UrgentFee", System.Data.OracleClient.OracleType.Number, 8));
			
			// Oracle insert parameters use a "V_" prefix on the first string instead of "@", while
			// the second string stays the bare field name. These names have to match the parameter
			// names of the package routines called below.
			OracleDBMapping[(int)SqlEnums.sqlInsert] = new DBMappingCollection();
			// As on the SQL Server side, the Oracle insert list carries 25 fields and omits
			// OrderID.
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_BaseAmount", "BaseAmount", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_BusinessAmount", "BusinessAmount", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_BusinessCatalog", "BusinessCatalog", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_BusinessStatus", "BusinessStatus", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_BusinessType", "BusinessType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_CreatorType", "CreatorType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_DrawingUse", "DrawingUse", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_FinishDate", "FinishDate", System.Data.OracleClient.OracleType.DateTime, 21));
			// IsUrgent is again Char of size 1 for Oracle inserts, consistent with the Oracle
			// select entry.
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_IsUrgent", "IsUrgent", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_Num", "Num", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_OrderCode", "OrderCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_ProjectID", "ProjectID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_Requirement", "Requirement", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_SceneInfo", "SceneInfo", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_Seller", "Seller", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_TransactionType", "TransactionType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_Unit", "Unit", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_UpdateContent", "UpdateContent", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_UpdatorType", "UpdatorType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[(int)SqlEnums.sqlInsert].Add(new OracleDBMapping("V_UrgentFee", "UrgentFee", System.Data.OracleClient.OracleType.Number, 8));
			
			// The Oracle delete list holds only V_OrderID, a Number of size 8. It pairs with the
			// PKG_D_ORDERINFO.DEL_D_ORDERINFO call in RemoveD_OrderInfoEntity.
			OracleDBMapping[(int)SqlEnums.sqlDelete] = new DBMappingCollection();
			OracleDBMapping[(int)SqlEnums.sqlDelete].Add(new OracleDBMapping("V_OrderID", "OrderID", System.Data.OracleClient.OracleType.Number, 8));
			
			#endregion


			#region D_OrderInfoDBOBase 硬编码Sql定义
			// The third table uses provider-neutral System.Data.DbType values and unprefixed names
			// for both strings. It covers the hard-coded SQL form named in the region title rather
			// than either provider's routine parameters.
			DBMapping[(int)SqlEnums.sqlSelect] = new DBMappingCollection();
			// Money maps to DbType.Currency and BigInt to DbType.Int64, keeping the size of 8 used
			// in the provider-specific tables.
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("BaseAmount", "BaseAmount", System.Data.DbType.Currency, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("BusinessAmount", "BusinessAmount", System.Data.DbType.Currency, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("BusinessCatalog", "BusinessCatalog", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("BusinessStatus", "BusinessStatus", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("BusinessType", "BusinessType", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("DrawingUse", "DrawingUse", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("FinishDate", "FinishDate", System.Data.DbType.DateTime, 21));
			// IsUrgent becomes DbType.Boolean here, so this table treats the field as a boolean,
			// as the SQL Server Bit mapping does.
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("IsUrgent", "IsUrgent", System.Data.DbType.Boolean, 1));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("Num", "Num", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("OrderCode", "OrderCode", System.Data.DbType.String, 128));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("OrderID", "OrderID", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("ProjectID", "ProjectID", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("Requirement", "Requirement", System.Data.DbType.String, 4000));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("SceneInfo", "SceneInfo", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("Seller", "Seller", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("TransactionType", "TransactionType", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("Unit", "Unit", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("UpdateContent", "UpdateContent", System.Data.DbType.String, 1024));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("UpdatorType", "UpdatorType", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlSelect].Add(new DBMapping("UrgentFee", "UrgentFee", System.Data.DbType.Currency, 8));

			// The generic insert list keeps the bare names because it has no provider prefix. It
			// still leaves out OrderID, giving 25 entries like the other insert lists.
			DBMapping[(int)SqlEnums.sqlInsert] = new DBMappingCollection();
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("BaseAmount", "BaseAmount", System.Data.DbType.Currency, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("BusinessAmount", "BusinessAmount", System.Data.DbType.Currency, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("BusinessCatalog", "BusinessCatalog", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("BusinessStatus", "BusinessStatus", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("BusinessType", "BusinessType", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("DrawingUse", "DrawingUse", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("FinishDate", "FinishDate", System.Data.DbType.DateTime, 21));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("IsUrgent", "IsUrgent", System.Data.DbType.Boolean, 1));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("Num", "Num", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("OrderCode", "OrderCode", System.Data.DbType.String, 128));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("ProjectID", "ProjectID", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("Requirement", "Requirement", System.Data.DbType.String, 4000));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("SceneInfo", "SceneInfo", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("Seller", "Seller", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("TransactionType", "TransactionType", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("Unit", "Unit", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("UpdateContent", "UpdateContent", System.Data.DbType.String, 1024));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("UpdatorType", "UpdatorType", System.Data.DbType.Int64, 8));
			DBMapping[(int)SqlEnums.sqlInsert].Add(new DBMapping("UrgentFee", "UrgentFee", System.Data.DbType.Currency, 8));

			// As in the other two tables, the generic delete list contains only OrderID as Int64.
			DBMapping[(int)SqlEnums.sqlDelete] = new DBMappingCollection();
			DBMapping[(int)SqlEnums.sqlDelete].Add(new DBMapping("OrderID", "OrderID", System.Data.DbType.Int64, 8));
			#endregion
			
	

		}
		#endregion

			
        #region 主键查询
        /// <summary>
        /// 主键查询D_OrderInfo实体
        /// </summary>
        /// <param name="entityID">发布需求表主键ID</param>
        public virtual BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity GetD_OrderInfoEntityByID(string entityID)
        {
			// A new empty entity is created on each call, so repeated lookups never share state
			// through a returned object.
			BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity item = new BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity();
			// EntityID is the only value set before the lookup; it is the key the inherited
			// GetByKey receives with the entity.
			item.EntityID=entityID;
			
			// The lookup fills the same instance in place, which is why the method can return
			// `item` directly afterwards.
			GetD_OrderInfoEntity(item);
			
			// The returned object is the one built above. Whatever GetByKey wrote into it is what
			// the caller sees.
			return item;
        }
		#endregion

        #region 主键查询D_OrderInfo实体
        /// <summary>
        /// 主键查询D_OrderInfo实体
        /// </summary>
        /// <param name="item">D_OrderInfo实体</param>
        public virtual void GetD_OrderInfoEntity(BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity item)
        {
			
			// The test is true when the connection's runtime type is OracleConnection or a type
			// OracleConnection derives from. Any other connection object, such as a SqlConnection,
			// takes the else branch. The same test is repeated in every entity-based method, so
			// the routine naming stays consistent across operations.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// On Oracle the single-row read goes through the GETS_D_ORDERINFO routine in the
				// PKG_D_ORDERINFO package.
				this.GetByKey("PKG_D_ORDERINFO.GETS_D_ORDERINFO", item); 
			}
			else
			{
				// On any non-Oracle connection the read uses the unqualified routine name
				// GetD_OrderInfoEntity. The entity passed in is the one the base method works on.
				this.GetByKey("GetD_OrderInfoEntity", item);                
			}
        }
		#endregion

        #region 主键删除D_OrderInfo实体
        /// <summary>
        /// 主键删除D_OrderInfo实体
        /// </summary>
        /// <param name="entityID">发布需求表主键ID</param>
		public virtual void RemoveEntityByID(string entityID)
        {
            
            // A fresh entity is built only to carry the key. Nothing besides EntityID is set
            // before it reaches the remove call.
            BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity item = new BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity();
            item.EntityID = entityID;
            // Removal is delegated to RemoveD_OrderInfoEntity, so the provider check and routine
            // choice live in one place.
            RemoveD_OrderInfoEntity(item);
        }
		#endregion

                
        #region 删除D_OrderInfo实体，根据EntityID
        /// <summary>
        /// 删除D_OrderInfo实体
        /// </summary> 
        /// <param name="item">D_OrderInfo实体</param>
        public virtual void RemoveD_OrderInfoEntity(BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity item)
        {
			// The delete follows the same provider test as the read. With Oracle it calls the
			// package's DEL_D_ORDERINFO routine, whose parameter list is the single V_OrderID
			// entry set up in the constructor.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// RemoveByKey receives the whole entity, although the Oracle delete mapping
				// declares only V_OrderID as a parameter.
				this.RemoveByKey("PKG_D_ORDERINFO.DEL_D_ORDERINFO", item); 
			}
			else
			{
				// Non-Oracle deletes go to DeleteD_OrderInfoEntity. The SQL Server delete mapping
				// likewise has only @OrderID.
				this.RemoveByKey( "DeleteD_OrderInfoEntity", item);                
			}
        }

		#endregion
        
        #region 插入D_OrderInfo实体
        /// <summary>
        /// 插入D_OrderInfo记录
        /// </summary>
        /// <param name="item">D_OrderInfo实体</param>
        public virtual void InsertD_OrderInfoEntity(BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity item)
        {
			// The insert branches on the connection type, like the other operations. The entity
			// passed in supplies the values for the 25 insert parameters declared in the
			// constructor.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Oracle inserts call INS_D_ORDERINFO in PKG_D_ORDERINFO, whose parameter names
				// must match the V_-prefixed insert mapping.
				this.InsertEntity("PKG_D_ORDERINFO.INS_D_ORDERINFO", item); 
			}
			else
			{
				// Non-Oracle inserts call InsertD_OrderInfoEntity, whose parameter names must
				// match the @-prefixed insert mapping.
				this.InsertEntity("InsertD_OrderInfoEntity", item);                
			}
        }

		#endregion

		
        #region 更新D_OrderInfo实体
        /// <summary>
        /// 更新D_OrderInfo实体
        /// </summary>
        /// <param name="item">D_OrderInfo实体</param>
        public virtual void UpdateD_OrderInfoEntity(BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity item)
        {
			// Updates pick PKG_D_ORDERINFO.UPD_D_ORDERINFO for Oracle and hand the full entity to
			// UpdateByKey.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.UpdateByKey("PKG_D_ORDERINFO.UPD_D_ORDERINFO", item); 
			}
			else
			{
				// Non-Oracle updates go to UpdateD_OrderInfoEntity with the same entity instance.
				this.UpdateByKey("UpdateD_OrderInfoEntity", item);
			}
        }
		#endregion

        
        #region 动态查询多个D_OrderInfo实体
        /// <summary>
        /// 动态查询多个D_OrderInfo实体
        /// </summary>
		/// <param name="args">查询条件</param>
		public virtual List<BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity> GetD_OrderInfoCollection(Dictionary<string, object> args)
        {
            // The empty entity is passed as a template only; the filter values travel separately
            // in `args`.
            BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity item = new BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity(); 
             
			// With Oracle the list query runs GETM_D_ORDERINFO from the package; otherwise it runs
			// GetD_OrderInfoCollection.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
            	// The cast through object compiles whatever GetAllBySP is declared to return. It
            	// succeeds at run time only if the returned object really is a List of
            	// D_OrderInfoEntity; otherwise it throws InvalidCastException.
            	return (List<BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity>)(object)this.GetAllBySP("PKG_D_ORDERINFO.GETM_D_ORDERINFO", item, args); 
			}
			else
			{
				// The non-Oracle branch performs the same cast through object, so the same runtime
				// type requirement applies to the result of GetD_OrderInfoCollection.
				return (List<BelriFen.Obrenix.BusinessEntity.D_OrderInfoEntity>)(object)this.GetAllBySP("GetD_OrderInfoCollection", item, args); 
			}
        }
		#endregion
         
	}
}
