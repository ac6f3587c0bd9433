/*
 * Maps the columns of the H_FeeImage-style design-fee table to SQL Server, Oracle and generic
 * parameter types, and runs single-row read, delete, insert and update plus a filtered list read
 * through stored procedures. The constructor fills three mapping slots per provider: slot 0 with
 * every column, slot 1 with every column except ID, and slot 2 with ID alone. Each operation tests
 * the runtime type of the shared connection, picks a PKG_H_DESIGNFEE package procedure name or a
 * plain procedure name, and passes that name with the entity to an inherited DBO method. The dac
 * field must be set before any operation, as the H_DesignFeeDBO constructor taking a DataAccess
 * does, because every method reads dac.conn.
 */
using System;
using System.Data;
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// This object represents the properties and methods of a H_DesignFeeDBOBase.
	/// </summary>
	public class H_DesignFeeDBOBase:BelriFen.FrameWork.DAService.DBO
	{
	
	
	
		/// <summary>
		/// Every provider gets the same three slots listing the same columns in the same
		/// alphabetical order, so a new column of this table would go into slot 0 and, unless it is
		/// ID, slot 1 of the SQL Server, Oracle and generic sets alike.
		/// </summary>
		public H_DesignFeeDBOBase()
		{ 
			//************************************
			//自动生成，谨慎修改
			//SQL SERVER 数据库映射
			//************************************

			this.SqlDBMapping[0] = new DBMappingCollection();
			// Slot 0 uses the bare column name on both sides of each pair and includes ID, so it
			// covers every column of a row.
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			// DesignFee is the one decimal column: Decimal here, OracleType.Number in the Oracle
			// set and DbType.Decimal in the generic set.
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("DesignFee", "DesignFee", SqlDbType.Decimal, 17));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ID", "ID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ProjectName", "ProjectName", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));


			// Slot 1 uses @-prefixed names, the SQL Server parameter form, and leaves ID out, so
			// it carries the data columns without the row identifier.
			this.SqlDBMapping[1] = new DBMappingCollection();
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@DesignFee", "DesignFee", SqlDbType.Decimal, 17));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ProjectName", "ProjectName", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));


			// Slot 2 holds ID alone, the one column that slot 1 omits.
			this.SqlDBMapping[2] = new DBMappingCollection();
			this.SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ID", "ID", SqlDbType.BigInt, 8));

			//************************************
			//自动生成，谨慎修改
			//ORACLE 数据库映射
			//************************************

			this.OracleDBMapping[0] = new DBMappingCollection();
			// The Oracle set uses OracleType.Number for CreatorID, ID and DesignFee alike, where
			// the SQL Server set separates BigInt from Decimal.
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("DesignFee", "DesignFee", System.Data.OracleClient.OracleType.Number, 17));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ID", "ID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ProjectName", "ProjectName", System.Data.OracleClient.OracleType.NVarChar, 1024));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));


			this.OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names take a V_ prefix in place of the SQL Server @, again without
			// ID.
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_DesignFee", "DesignFee", System.Data.OracleClient.OracleType.Number, 17));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ProjectName", "ProjectName", System.Data.OracleClient.OracleType.NVarChar, 1024));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));


			this.OracleDBMapping[2] = new DBMappingCollection();
			// V_ID is the Oracle counterpart of the SQL Server @ID entry in slot 2.
			this.OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ID", "ID", System.Data.OracleClient.OracleType.Number, 8));

			//************************************
			//自动生成，谨慎修改
			//DBM 通用映射
			//************************************

			this.DBMapping[0] = new DBMappingCollection();
			// The generic set uses DbType values: String for the text columns, Int64 for the ID
			// columns and DateTime for CreateTime.
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Code", "Code", DbType.String, 128));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("DesignFee", "DesignFee", DbType.Decimal, 17));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ID", "ID", DbType.Int64, 8));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ProjectName", "ProjectName", DbType.String, 1024));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", DbType.String, 4000));


			this.DBMapping[1] = new DBMappingCollection();
			// Unlike slot 1 of the SQL Server and Oracle sets, generic slot 1 keeps the bare
			// column names with no prefix.
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Code", "Code", DbType.String, 128));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("DesignFee", "DesignFee", DbType.Decimal, 17));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ProjectName", "ProjectName", DbType.String, 1024));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", DbType.String, 4000));


			this.DBMapping[2] = new DBMappingCollection();
			this.DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("ID", "ID", DbType.Int64, 8));
		}

		/// <summary>
		/// 根据实体ID获取一个实体
		/// </summary>
		/// <param name="entityID">实体ID</param>
		/// <returns>一个实体</returns>
		public virtual H_DesignFeeEntity GetH_DesignFeeEntityByID(string entityID)
		{
			// A new entity carrying only the given EntityID is passed to GetH_DesignFeeEntity, and
			// that same instance is returned, so the caller receives the object the inherited
			// GetByKey worked on.
			H_DesignFeeEntity target = new H_DesignFeeEntity();
			target.EntityID = entityID;
			GetH_DesignFeeEntity(target);
			return target;
		}


		
		/// <summary>
		/// 根据主键获取H_DesignFeeEntity实体
		/// </summary>
		public virtual void GetH_DesignFeeEntity(H_DesignFeeEntity item)
		{
			
			// IsAssignableFrom is called on the connection's runtime type, so the Oracle branch
			// runs when that type is OracleConnection itself or one of its base types; any other
			// connection gets the plain procedure name, and a null dac or conn throws
			// NullReferenceException here.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				GetByKey("PKG_H_DESIGNFEE.GETS_H_DESIGNFEE", item);
			else	
				GetByKey("GetH_DesignFeeEntity", item);

		}
		
		/// <summary>
		/// 根据实体ID删除一个实体
		/// </summary>
		/// <param name="entityID">实体ID</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Deletion by ID builds an entity holding just the EntityID and reuses
			// RemoveH_DesignFeeEntity, so both entry points go through the same provider test.
			H_DesignFeeEntity target = new H_DesignFeeEntity();
			target.EntityID = entityID;
			RemoveH_DesignFeeEntity(target);
		}


		/// <summary>
		/// 删除基础表H_DesignFee的一个实体
		/// </summary>
		/// <param name="item">H_DesignFeeEntity实体</param>
		public virtual void RemoveH_DesignFeeEntity(H_DesignFeeEntity item)
		{
        
			// On Oracle the delete runs DEL_H_DESIGNFEE inside the PKG_H_DESIGNFEE package;
			// otherwise DeleteH_DesignFeeEntity.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				RemoveByKey("PKG_H_DESIGNFEE.DEL_H_DESIGNFEE", item);
			else
				RemoveByKey("DeleteH_DesignFeeEntity", item);
		}

		
		/// <summary>
		/// 插入基础表H_DesignFee的一个实体
		/// </summary>
		/// <param name="item">H_DesignFeeEntity实体</param>
		public virtual void InsertH_DesignFeeEntity(H_DesignFeeEntity item)
		{
			// The whole entity is handed to InsertEntity; the Oracle procedure is INS_H_DESIGNFEE
			// in the same package.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				InsertEntity("PKG_H_DESIGNFEE.INS_H_DESIGNFEE", item);
			else
				InsertEntity("InsertH_DesignFeeEntity", item);
		}

		/// <summary>
		/// 更新基础表H_DesignFee的指定实体
		/// </summary>
		/// <param name="item">H_DesignFee实体</param>
		public virtual void UpdateH_DesignFeeEntity(H_DesignFeeEntity item)
		{
			// Update goes through UpdateByKey with UPD_H_DESIGNFEE on Oracle or
			// UpdateH_DesignFeeEntity elsewhere.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				UpdateByKey("PKG_H_DESIGNFEE.UPD_H_DESIGNFEE", item);
			else
				UpdateByKey("UpdateH_DesignFeeEntity", item);
		}

		/// <summary>
		/// 批量取值
		/// </summary>
		public virtual List<H_DesignFeeEntity> GetH_DesignFeeCollection(Dictionary<string, object> args)
		{

			// para is a fresh entity passed alongside the args dictionary, and the list GetAllBySP
			// returns goes back to the caller as is.
			H_DesignFeeEntity para = new H_DesignFeeEntity();
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				return this.GetAllBySP("PKG_H_DESIGNFEE.GETM_H_DESIGNFEE", para, args);
			else	
				return this.GetAllBySP("GetH_DesignFeeCollection", para, args);
		}

	}
}
