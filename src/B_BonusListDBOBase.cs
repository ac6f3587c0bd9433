/*
 * Describes how bonus list records map onto database columns and parameters, and runs their
 * key-based get, remove, insert and update calls and their collection query through stored
 * procedures. The constructor fills three parallel mapping arrays, one per provider flavour. In
 * each array, slot 0 reads all 17 columns, slot 1 writes 16 of them without BonusID, and slot 2
 * holds only BonusID. Every data method checks the runtime type of the shared dac connection and
 * passes either an Oracle package procedure name or a plain procedure name to the matching DBO
 * helper. The ById methods wrap a bare identifier in a new entity before delegating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using System.Data.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 模块奖项类
	/// </summary>
	public class B_BonusListDBOBase : DBO
	{
		#region Ctor
		//构造函数
		public B_BonusListDBOBase()
		{
			// Slot 0 pairs each column name with the entity property of the same name. The last
			// argument is the size: 8 for every BigInt and the maximum length for each NVarChar.
			this.SqlDBMapping[0] = new DBMappingCollection();//Select
			this.SqlDBMapping[0].Add(new SqlDBMapping("BonusCode", "BonusCode", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[0].Add(new SqlDBMapping("BonusDesc", "BonusDesc", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[0].Add(new SqlDBMapping("BonusID", "BonusID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("BonusType", "BonusType", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("ChangeBonus", "ChangeBonus", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("ChangeType", "ChangeType", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			// IsInitiator is Bit here, OracleType.Char of length 1 in the Oracle set and Boolean
			// in the generic set, so a change to this column has to be made separately in each
			// set.
			this.SqlDBMapping[0].Add(new SqlDBMapping("IsInitiator", "IsInitiator", SqlDbType.Bit, 1));
			this.SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[0].Add(new SqlDBMapping("MappingBonusID", "MappingBonusID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			this.SqlDBMapping[0].Add(new SqlDBMapping("SourceCustomerID", "SourceCustomerID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("TradeID", "TradeID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("TradeType", "TradeType", SqlDbType.BigInt, 8));
		
			// Slot 1 holds the write parameters, named with an @ prefix over the same property
			// names. BonusID is absent, so this set binds every column except BonusID.
			this.SqlDBMapping[1] = new DBMappingCollection();
			this.SqlDBMapping[1].Add(new SqlDBMapping("@BonusCode", "BonusCode", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@BonusDesc", "BonusDesc", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@BonusType", "BonusType", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@ChangeBonus", "ChangeBonus", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@ChangeType", "ChangeType", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@IsInitiator", "IsInitiator", SqlDbType.Bit, 1));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@MappingBonusID", "MappingBonusID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@SourceCustomerID", "SourceCustomerID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@TradeID", "TradeID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@TradeType", "TradeType", SqlDbType.BigInt, 8));
		
			// Slot 2 binds only BonusID, so deletion through this set is keyed on that one value.
			this.SqlDBMapping[2] = new DBMappingCollection();//Delete
			this.SqlDBMapping[2].Add(new SqlDBMapping("@BonusID", "BonusID", SqlDbType.BigInt, 8));
		
			//Oracle
			this.OracleDBMapping[0] = new DBMappingCollection();//Select
			// The Oracle sets match the sets above slot for slot and entry for entry. BigInt
			// becomes OracleType.Number with the same size of 8, and NVarChar keeps its length.
			this.OracleDBMapping[0].Add(new OracleDBMapping("BonusCode", "BonusCode", OracleType.NVarChar, 128));
			this.OracleDBMapping[0].Add(new OracleDBMapping("BonusDesc", "BonusDesc", OracleType.NVarChar, 1024));
			this.OracleDBMapping[0].Add(new OracleDBMapping("BonusID", "BonusID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("BonusType", "BonusType", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("ChangeBonus", "ChangeBonus", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("ChangeType", "ChangeType", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("IsInitiator", "IsInitiator", OracleType.Char, 1));
			this.OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
			this.OracleDBMapping[0].Add(new OracleDBMapping("MappingBonusID", "MappingBonusID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			this.OracleDBMapping[0].Add(new OracleDBMapping("SourceCustomerID", "SourceCustomerID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("TradeID", "TradeID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("TradeType", "TradeType", OracleType.Number, 8));
		
			this.OracleDBMapping[1] = new DBMappingCollection();//Insert / Update
			// Oracle write parameters carry a V_ prefix instead of @, and like the other write
			// sets they leave out BonusID.
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_BonusCode", "BonusCode", OracleType.NVarChar, 128));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_BonusDesc", "BonusDesc", OracleType.NVarChar, 1024));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_BonusType", "BonusType", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeBonus", "ChangeBonus", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeType", "ChangeType", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_IsInitiator", "IsInitiator", OracleType.Char, 1));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_MappingBonusID", "MappingBonusID", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_SourceCustomerID", "SourceCustomerID", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_TradeID", "TradeID", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_TradeType", "TradeType", OracleType.Number, 8));
		
			this.OracleDBMapping[2] = new DBMappingCollection();//Delete
			// Slot 2 again holds only the key, so slots 0, 1 and 2 mean the same thing in all
			// three mapping arrays.
			this.OracleDBMapping[2].Add(new OracleDBMapping("V_BonusID", "BonusID", OracleType.Number, 8));
		
			// The generic set uses System.Data.DbType with unprefixed names for both sides. Int64
			// corresponds to BigInt and String to NVarChar, with the sizes unchanged.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BonusCode", "BonusCode", System.Data.DbType.String, 128));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BonusDesc", "BonusDesc", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BonusID", "BonusID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BonusType", "BonusType", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ChangeBonus", "ChangeBonus", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ChangeType", "ChangeType", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("IsInitiator", "IsInitiator", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("MappingBonusID", "MappingBonusID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("SourceCustomerID", "SourceCustomerID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("TradeID", "TradeID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("TradeType", "TradeType", System.Data.DbType.Int64, 8));
		
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BonusCode", "BonusCode", System.Data.DbType.String, 128));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BonusDesc", "BonusDesc", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BonusType", "BonusType", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ChangeBonus", "ChangeBonus", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ChangeType", "ChangeType", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("IsInitiator", "IsInitiator", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("MappingBonusID", "MappingBonusID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("SourceCustomerID", "SourceCustomerID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("TradeID", "TradeID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("TradeType", "TradeType", System.Data.DbType.Int64, 8));
		
			// As in the other arrays, the delete slot lists only BonusID.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("BonusID", "BonusID", System.Data.DbType.Int64, 8));
		}
		#endregion
		#region BusinessEntity
		/// <summary>
		/// Only EntityID is set beforehand. The same instance is returned, so the caller receives
		/// whatever GetB_BonusListEntity filled into it.
		/// </summary>
		public virtual B_BonusListEntity GetB_BonusListEntityByID(string entityID)
		{
			B_BonusListEntity item = new B_BonusListEntity();
			item.EntityID = entityID;
			this.GetB_BonusListEntity(item);
			return item;
		}
		/// <summary>
		/// Returns nothing. Any result reaches the caller only through the item passed to GetByKey.
		/// </summary>
		public virtual void GetB_BonusListEntity(B_BonusListEntity item)
		{
			//Oracle
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.GetByKey("PKG_B_BONUSLIST.GETS_B_BONUSLIST", item);
			}
			else
			{
				this.GetByKey("GetB_BonusListEntity", item);
			}
		}
		/// <summary>
		/// Builds an entity carrying only EntityID, so removal by identifier goes through the same
		/// path as RemoveB_BonusListEntity.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			B_BonusListEntity item = new B_BonusListEntity();
			item.EntityID = entityID;
			this.RemoveB_BonusListEntity(item);
		}
		public virtual void RemoveB_BonusListEntity(B_BonusListEntity item)
		{		
			//Oracle
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// The Oracle name is qualified with the PKG_B_BONUSLIST package, while the other
				// branch calls an unqualified procedure.
				this.RemoveByKey("PKG_B_BONUSLIST.DEL_B_BONUSLIST", item);
			}
			else
			{
				this.RemoveByKey("DeleteB_BonusListEntity",item);
			}
		}
		/// <summary>
		/// Uses the same provider test as the getters, differing only in the helper and the
		/// procedure names.
		/// </summary>
		public virtual void InsertB_BonusListEntity(B_BonusListEntity item)
		{
			//Oracle
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.InsertEntity("PKG_B_BONUSLIST.INS_B_BONUSLIST", item);
			}
			else
			{
				this.InsertEntity("InsertB_BonusListEntity", item);
			}
		}
		/// <summary>
		/// Mirrors InsertB_BonusListEntity, with UpdateByKey in place of InsertEntity and the UPD
		/// and Update procedure names.
		/// </summary>
		public virtual void UpdateB_BonusListEntity(B_BonusListEntity item)
		{
			//Oracle
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.UpdateByKey("PKG_B_BONUSLIST.UPD_B_BONUSLIST", item);
			}
			else
			{
				this.UpdateByKey("UpdateB_BonusListEntity", item);
			}
		}
		#endregion
		#region BusinessEntityCollection
		/// <summary>
		/// Virtual so a derived class can handle particular args keys and call this version for
		/// everything else. Here args reaches the collection procedure unchanged.
		/// </summary>
		public virtual List<B_BonusListEntity> GetB_BonusListCollection(Dictionary<string, object> args)
		{
			// An empty entity goes to GetAllBySP together with args, and nothing is set on it
			// here. The cast below throws InvalidCastException if the helper returns a different
			// collection type.
			B_BonusListEntity item = new B_BonusListEntity();
			//Oracle
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				return (List<B_BonusListEntity>)this.GetAllBySP("PKG_B_BONUSLIST.GETM_B_BONUSLIST", item, args);
			}
			else
			{
				return (List<B_BonusListEntity>)this.GetAllBySP("GetB_BonusListCollection", item, args);
			}
		}
		#endregion
	}
}
