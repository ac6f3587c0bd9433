/*
 * Maps payment info records between F_FundPaymentInfoEntity and the database for three access
 * styles, and routes each CRUD call to a named statement by connection type. The constructor fills
 * mapping tables indexed by EnumDBMappingType: SQL Server parameters, Oracle parameters and a
 * System.Data.DbType set. Each public method checks whether dac.conn is an Oracle connection. If
 * it is, the method passes a PKG_F_FUNDPAYMENTINFO package procedure name to the inherited
 * GetByKey, GetAllBySP, RemoveByKey, InsertEntity or UpdateByKey; otherwise it passes a plain
 * statement name. dac must be set before any of these methods runs, since each one reads dac.conn
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// F_FundPaymentInfo
	/// </summary>
	public class  F_FundPaymentInfoDBOBase : DBO
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public F_FundPaymentInfoDBOBase()
		{
			#region 数据映射

			#region 数据操作

            #region Sql数据库
			// The Select list names all seventeen returned columns, PayID among them, with bare
			// names and no parameter prefix.
			SqlDBMapping[(int)EnumDBMappingType.Select] = new DBMappingCollection();
			// Money for the amount here becomes OracleType.Number and DbType.Currency in the other
			// two sections; keep all three in step when changing a field's type.
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("ChangeAmount", "ChangeAmount", SqlDbType.Money, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("ChangeID", "ChangeID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("ChangeType", "ChangeType", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8)); 
			// The IsInitiator flag is a Bit here, a one-character Char for Oracle and a Boolean in
			// the DbType set, so the same value has a different shape for each provider.
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("IsInitiator", "IsInitiator", SqlDbType.Bit, 1)); 
			// PayCode, PayDesc, PaymentName, RealName and Remark are the NVarChar entries, with
			// numbers 128, 1024, 256, 256 and 4000 repeated unchanged in the Oracle and DbType
			// lists.
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("PayCode", "PayCode", SqlDbType.NVarChar, 128)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("PayDesc", "PayDesc", SqlDbType.NVarChar, 1024)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("PayID", "PayID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("PaymentMethodID", "PaymentMethodID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("PaymentName", "PaymentName", SqlDbType.NVarChar, 256)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("RealName", "RealName", SqlDbType.NVarChar, 256)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("TradeCatalog", "TradeCatalog", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("TradeID", "TradeID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Select].Add(new SqlDBMapping("TradeType", "TradeType", SqlDbType.BigInt, 8)); 
			 
			
			// Insert parameters use the @ prefix of SQL Server named parameters. The list has
			// sixteen entries, every Select field except PayID, so no PayID parameter is defined
			// for inserts.
			SqlDBMapping[(int)EnumDBMappingType.Insert] = new DBMappingCollection();
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@ChangeAmount", "ChangeAmount", SqlDbType.Money, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@ChangeID", "ChangeID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@ChangeType", "ChangeType", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@IsInitiator", "IsInitiator", SqlDbType.Bit, 1)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@PayCode", "PayCode", SqlDbType.NVarChar, 128)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@PayDesc", "PayDesc", SqlDbType.NVarChar, 1024)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@PaymentMethodID", "PaymentMethodID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@PaymentName", "PaymentName", SqlDbType.NVarChar, 256)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@RealName", "RealName", SqlDbType.NVarChar, 256)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@TradeCatalog", "TradeCatalog", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@TradeID", "TradeID", SqlDbType.BigInt, 8)); 
			SqlDBMapping[(int)EnumDBMappingType.Insert].Add(new SqlDBMapping("@TradeType", "TradeType", SqlDbType.BigInt, 8)); 
			 
			// Delete is keyed on PayID alone, through this single entry.
			SqlDBMapping[(int)EnumDBMappingType.Delete] = new DBMappingCollection();
			SqlDBMapping[(int)EnumDBMappingType.Delete].Add(new SqlDBMapping("@PayID", "PayID", SqlDbType.BigInt, 8)); 
			 
			#endregion
			#region Oracle数据库
			// Oracle select entries use bare column names as in the SQL Server section, and every
			// numeric column, the amount included, maps to OracleType.Number.
			OracleDBMapping[(int)EnumDBMappingType.Select] = new DBMappingCollection();
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("ChangeAmount", "ChangeAmount", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("ChangeID", "ChangeID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("ChangeType", "ChangeType", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("IsInitiator", "IsInitiator", OracleType.Char, 1)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("PayCode", "PayCode", OracleType.NVarChar, 128)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("PayDesc", "PayDesc", OracleType.NVarChar, 1024)); 
			// PayID is read back on select like any other Number column, although the Oracle
			// insert list below leaves it out.
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("PayID", "PayID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("PaymentMethodID", "PaymentMethodID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("PaymentName", "PaymentName", OracleType.NVarChar, 256)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("RealName", "RealName", OracleType.NVarChar, 256)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("TradeCatalog", "TradeCatalog", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("TradeID", "TradeID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Select].Add(new OracleDBMapping("TradeType", "TradeType", OracleType.Number, 8)); 
			 
			
			// Oracle procedure parameters take a V_ prefix instead of @; this list mirrors the SQL
			// Server insert list entry for entry, again without PayID.
			OracleDBMapping[(int)EnumDBMappingType.Insert] = new DBMappingCollection();
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_ChangeAmount", "ChangeAmount", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_ChangeID", "ChangeID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_ChangeType", "ChangeType", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_IsInitiator", "IsInitiator", OracleType.Char, 1)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_PayCode", "PayCode", OracleType.NVarChar, 128)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_PayDesc", "PayDesc", OracleType.NVarChar, 1024)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_PaymentMethodID", "PaymentMethodID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_PaymentName", "PaymentName", OracleType.NVarChar, 256)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_RealName", "RealName", OracleType.NVarChar, 256)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_TradeCatalog", "TradeCatalog", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_TradeID", "TradeID", OracleType.Number, 8)); 
			OracleDBMapping[(int)EnumDBMappingType.Insert].Add(new OracleDBMapping("V_TradeType", "TradeType", OracleType.Number, 8)); 
			 
			// V_PayID is the only Oracle delete parameter, matching the SQL Server @PayID entry.
			OracleDBMapping[(int)EnumDBMappingType.Delete] = new DBMappingCollection();
			OracleDBMapping[(int)EnumDBMappingType.Delete].Add(new OracleDBMapping("V_PayID", "PayID", OracleType.Number, 8)); 
			 
			#endregion 
            #endregion

			#region 数据IBatisNetsql映射

			// This third set, labelled in its region for IBatisNet SQL mapping, describes the same
			// fields with System.Data.DbType values; its names carry no prefix in Select, Insert
			// or Delete.
			DBMapping[(int)EnumDBMappingType.Select] = new DBMappingCollection();
			// Currency is the DbType counterpart of SqlDbType.Money above.
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("ChangeAmount", "ChangeAmount", DbType.Currency, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("ChangeID", "ChangeID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("ChangeType", "ChangeType", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("IsInitiator", "IsInitiator", DbType.Boolean, 1)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("PayCode", "PayCode", DbType.String, 128)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("PayDesc", "PayDesc", DbType.String, 1024)); 
			// As in the other two sections, PayID appears only in the Select and Delete lists.
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("PayID", "PayID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("PaymentMethodID", "PaymentMethodID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("PaymentName", "PaymentName", DbType.String, 256)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("RealName", "RealName", DbType.String, 256)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("Remark", "Remark", DbType.String, 4000)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("TradeCatalog", "TradeCatalog", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("TradeID", "TradeID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Select].Add(new DBMapping("TradeType", "TradeType", DbType.Int64, 8)); 
			 
			
			// The insert entries match the Select ones minus PayID, with unprefixed names.
			DBMapping[(int)EnumDBMappingType.Insert] = new DBMappingCollection();
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("ChangeAmount", "ChangeAmount", DbType.Currency, 8)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("ChangeID", "ChangeID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("ChangeType", "ChangeType", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("IsInitiator", "IsInitiator", DbType.Boolean, 1)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("PayCode", "PayCode", DbType.String, 128)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("PayDesc", "PayDesc", DbType.String, 1024)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("PaymentMethodID", "PaymentMethodID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("PaymentName", "PaymentName", DbType.String, 256)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("RealName", "RealName", DbType.String, 256)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("Remark", "Remark", DbType.String, 4000)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("TradeCatalog", "TradeCatalog", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("TradeID", "TradeID", DbType.Int64, 8)); 
			DBMapping[(int)EnumDBMappingType.Insert].Add(new DBMapping("TradeType", "TradeType", DbType.Int64, 8)); 
			 
			// A single-key delete entry, matching @PayID and V_PayID above.
			DBMapping[(int)EnumDBMappingType.Delete] = new DBMappingCollection();
			DBMapping[(int)EnumDBMappingType.Delete].Add(new DBMapping("PayID", "PayID", DbType.Int64, 8)); 
			
			#endregion 
			#endregion

		}



		#region 简单查询方法

		/// <summary>
		/// 根据ID获取一条For2.0对方账户信息
		/// </summary>
		/// <param name="entityID">For2.0对方账户信息ID</param>
		/// <returns>For2.0对方账户信息</returns>
		public virtual F_FundPaymentInfoEntity GetF_FundPaymentInfoEntityByID(string entityID)
		{
			// Only EntityID is set before the lookup. GetF_FundPaymentInfoEntity returns nothing,
			// so the result is read back from this same instance.
			F_FundPaymentInfoEntity item = new F_FundPaymentInfoEntity();
			item.EntityID=entityID;
			
			this.GetF_FundPaymentInfoEntity(item);
			// The object returned is the one built above, carrying whatever GetByKey wrote into
			// it.
			return item;
		}
		#endregion
		#region  GetByKey方法

		/// <summary>
        /// 获取一条For2.0对方账户信息
		/// </summary>
		/// <param name="item">For2.0对方账户信息实体</param>
		public virtual void GetF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item)
		{
			// Type.IsAssignableFrom is true here when the connection's runtime type is
			// OracleConnection or a type OracleConnection derives from. Any other connection, SQL
			// Server included, takes the else branch.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Oracle calls name a procedure inside the PKG_F_FUNDPAYMENTINFO package: GETS for
				// this single-row fetch and GETM below for the list.
				this.GetByKey("PKG_F_FUNDPAYMENTINFO.GETS_F_FUNDPAYMENTINFO", item);
			}
			else
			{
			    // Non-Oracle connections use a statement named after this method.
			    this.GetByKey("GetF_FundPaymentInfoEntity", item);
			}
		}

		/// <summary>
		/// 获取一个For2.0对方账户信息列表
		/// </summary>
		/// <param name="args">查询参数</param>
		/// <returns>For2.0对方账户信息列表信息</returns>
		public virtual List<F_FundPaymentInfoEntity> GetF_FundPaymentInfoCollection(Dictionary<string,object> args)
		{
			// A blank entity goes to GetAllBySP next to args, and the rows come back typed as
			// F_FundPaymentInfoEntity through the generic argument.
			F_FundPaymentInfoEntity item = new F_FundPaymentInfoEntity();
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// GETM is the Oracle list procedure; args is forwarded as received.
				return this.GetAllBySP<F_FundPaymentInfoEntity>("PKG_F_FUNDPAYMENTINFO.GETM_F_FUNDPAYMENTINFO", item, args);
			}
			else
			{
			    // Both branches return GetAllBySP's result directly, with no extra filtering here.
			    return this.GetAllBySP<F_FundPaymentInfoEntity>("GetF_FundPaymentInfoCollection", item, args);
			}

		}
		#endregion
		///删除For2.0对方账户信息方法///
		#region RemoveEntityByID方法

		/// <summary>
		/// 根据ID删除一条For2.0对方账户信息
		/// </summary>
		/// <param name="entityID">For2.0对方账户信息ID</param>
        public virtual void RemoveEntityByID(string entityID)
		{
			// Like the fetch by ID, this sets only EntityID and defers to the item-based remove,
			// so both removal paths pick the statement the same way.
			F_FundPaymentInfoEntity item=new F_FundPaymentInfoEntity();
			item.EntityID=entityID;
			
			 this.RemoveF_FundPaymentInfoEntity(item);
		}
		#endregion
		#region RemoveF_FundPaymentInfoEntity方法

		/// <summary>
		/// 删除一条For2.0对方账户信息
		/// </summary>
		/// <param name="item">For2.0对方账户信息实体</param>
        public virtual void RemoveF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				 // DEL_ in the Oracle package; the Delete lists above define PayID as the one key
				 // parameter.
				 this.RemoveByKey("PKG_F_FUNDPAYMENTINFO.DEL_F_FUNDPAYMENTINFO", item);
			}
			else
			{
			     // The non-Oracle statement name starts with Delete, not Remove as the method name
			     // does.
			     this.RemoveByKey("DeleteF_FundPaymentInfoEntity", item);
			}
		}
		#endregion  

		///更新For2.0对方账户信息方法///
		#region InsertF_FundPaymentInfoEntity方法

		/// <summary>
		/// 插入一条For2.0对方账户信息
		/// </summary>
		/// <param name="item">For2.0对方账户信息实体</param>
		public virtual void InsertF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item)
		{
			// Insert works on the caller's item and returns nothing, so any value InsertEntity
			// writes back onto the item is seen through the caller's reference.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
			    // INS_ is the Oracle package's insert procedure.
			    this.InsertEntity("PKG_F_FUNDPAYMENTINFO.INS_F_FUNDPAYMENTINFO", item);
			}
			else
			{
			    this.InsertEntity("InsertF_FundPaymentInfoEntity", item);
			}
		}
		#endregion
		#region UpdateF_FundPaymentInfoEntity方法

		/// <summary>
		/// 更新一条For2.0对方账户信息
		/// </summary>
		/// <param name="item">For2.0对方账户信息实体</param>
		public virtual void UpdateF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item)
		{
			// Update uses UPD_ for Oracle and UpdateF_FundPaymentInfoEntity otherwise. The
			// constructor fills no Update slot in any of the three mapping tables.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
                this.UpdateByKey("PKG_F_FUNDPAYMENTINFO.UPD_F_FUNDPAYMENTINFO", item);
			}
			else
			{
			    this.UpdateByKey("UpdateF_FundPaymentInfoEntity", item);
			}
		}
		#endregion

	}
}
