/*
 * Maps the H_FeeImage columns to SQL Server, Oracle and generic parameter types, and runs
 * single-row read, delete, insert and update plus a filtered list read through stored procedures.
 * Here the row identifier is ImageID, while FeeID is an ordinary data column carried with the
 * others. The constructor fills three slots per provider: slot 0 with every column, slot 1 with
 * every column except ImageID, and slot 2 with ImageID alone. Each operation tests the runtime
 * type of dac.conn, picks a PKG_H_FEEIMAGE package procedure or a plain procedure name, and passes
 * it with the entity to an inherited DBO method, so dac must be set first.
 */
using System;
using System.Data;
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// This object represents the properties and methods of a H_FeeImageDBOBase.
	/// </summary>
	public class H_FeeImageDBOBase:BelriFen.FrameWork.DAService.DBO
	{
	
	
	
		/// <summary>
		/// All three providers list the same eight columns in the same alphabetical order; a new
		/// column would go into slot 0 and, unless it is ImageID, slot 1 of each provider.
		/// </summary>
		public H_FeeImageDBOBase()
		{ 
			//************************************
			//自动生成，谨慎修改
			//SQL SERVER 数据库映射
			//************************************

			this.SqlDBMapping[0] = new DBMappingCollection();
			// Slot 0 pairs each bare column name with itself and includes ImageID, so it covers
			// every column of a row.
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			// FeeID is mapped like the other 64-bit columns and stays in slot 1, because ImageID,
			// not FeeID, is the column this table keys on.
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("FeeID", "FeeID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ImageID", "ImageID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ImageName", "ImageName", SqlDbType.NVarChar, 256));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Url", "Url", SqlDbType.NVarChar, 1024));


			// Slot 1 uses @-prefixed SQL Server parameter names and leaves out ImageID but keeps
			// FeeID.
			this.SqlDBMapping[1] = new DBMappingCollection();
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@FeeID", "FeeID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ImageName", "ImageName", SqlDbType.NVarChar, 256));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Url", "Url", SqlDbType.NVarChar, 1024));


			// Slot 2 holds ImageID alone, the one column that slot 1 omits.
			this.SqlDBMapping[2] = new DBMappingCollection();
			this.SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ImageID", "ImageID", SqlDbType.BigInt, 8));

			//************************************
			//自动生成，谨慎修改
			//ORACLE 数据库映射
			//************************************

			this.OracleDBMapping[0] = new DBMappingCollection();
			// The Oracle set maps CreatorID, FeeID and ImageID all to OracleType.Number and the
			// text columns to NVarChar.
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("FeeID", "FeeID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ImageID", "ImageID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ImageName", "ImageName", System.Data.OracleClient.OracleType.NVarChar, 256));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Url", "Url", System.Data.OracleClient.OracleType.NVarChar, 1024));


			// Oracle parameter names carry a V_ prefix instead of @, again without ImageID.
			this.OracleDBMapping[1] = new DBMappingCollection();
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_FeeID", "FeeID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ImageName", "ImageName", System.Data.OracleClient.OracleType.NVarChar, 256));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Url", "Url", System.Data.OracleClient.OracleType.NVarChar, 1024));


			// V_ImageID is the Oracle counterpart of the SQL Server @ImageID entry in slot 2.
			this.OracleDBMapping[2] = new DBMappingCollection();
			this.OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ImageID", "ImageID", System.Data.OracleClient.OracleType.Number, 8));

			//************************************
			//自动生成，谨慎修改
			//DBM 通用映射
			//************************************

			this.DBMapping[0] = new DBMappingCollection();
			// The generic set uses DbType values: String for text, Int64 for the ID columns and
			// DateTime for CreateTime.
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Code", "Code", DbType.String, 128));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeID", "FeeID", DbType.Int64, 8));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ImageID", "ImageID", DbType.Int64, 8));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ImageName", "ImageName", DbType.String, 256));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", DbType.String, 4000));
			this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Url", "Url", DbType.String, 1024));


			// Generic slot 1 keeps bare column names with no prefix, unlike slot 1 of the SQL
			// Server and Oracle sets.
			this.DBMapping[1] = new DBMappingCollection();
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Code", "Code", DbType.String, 128));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeID", "FeeID", DbType.Int64, 8));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ImageName", "ImageName", DbType.String, 256));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", DbType.String, 4000));
			this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Url", "Url", DbType.String, 1024));


			this.DBMapping[2] = new DBMappingCollection();
			this.DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("ImageID", "ImageID", DbType.Int64, 8));
		}

		/// <summary>
		/// 根据实体ID获取一个实体
		/// </summary>
		/// <param name="entityID">实体ID</param>
		/// <returns>一个实体</returns>
		public virtual H_FeeImageEntity GetH_FeeImageEntityByID(string entityID)
		{
			// A new entity carrying only the given EntityID is passed to GetH_FeeImageEntity, and
			// that same instance is returned to the caller.
			H_FeeImageEntity target = new H_FeeImageEntity();
			target.EntityID = entityID;
			GetH_FeeImageEntity(target);
			return target;
		}


		
		/// <summary>
		/// 根据主键获取H_FeeImageEntity实体
		/// </summary>
		public virtual void GetH_FeeImageEntity(H_FeeImageEntity item)
		{
			
			// IsAssignableFrom is called on the connection's runtime type, so the Oracle branch
			// runs when that type is OracleConnection or one of its base types; other connections
			// get the plain name, and a null dac or conn throws NullReferenceException.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				GetByKey("PKG_H_FEEIMAGE.GETS_H_FEEIMAGE", item);
			else	
				GetByKey("GetH_FeeImageEntity", item);

		}
		
		/// <summary>
		/// 根据实体ID删除一个实体
		/// </summary>
		/// <param name="entityID">实体ID</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Deletion by ID builds an entity with just the EntityID and reuses
			// RemoveH_FeeImageEntity, so both paths share the provider test.
			H_FeeImageEntity target = new H_FeeImageEntity();
			target.EntityID = entityID;
			RemoveH_FeeImageEntity(target);
		}


		/// <summary>
		/// 删除基础表H_FeeImage的一个实体
		/// </summary>
		/// <param name="item">H_FeeImageEntity实体</param>
		public virtual void RemoveH_FeeImageEntity(H_FeeImageEntity item)
		{
        
			// On Oracle the delete runs DEL_H_FEEIMAGE in PKG_H_FEEIMAGE; otherwise
			// DeleteH_FeeImageEntity.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				RemoveByKey("PKG_H_FEEIMAGE.DEL_H_FEEIMAGE", item);
			else
				RemoveByKey("DeleteH_FeeImageEntity", item);
		}

		
		/// <summary>
		/// 插入基础表H_FeeImage的一个实体
		/// </summary>
		/// <param name="item">H_FeeImageEntity实体</param>
		public virtual void InsertH_FeeImageEntity(H_FeeImageEntity item)
		{
			// The whole entity goes to InsertEntity; the Oracle procedure is INS_H_FEEIMAGE in the
			// same package.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				InsertEntity("PKG_H_FEEIMAGE.INS_H_FEEIMAGE", item);
			else
				InsertEntity("InsertH_FeeImageEntity", item);
		}

		/// <summary>
		/// 更新基础表H_FeeImage的指定实体
		/// </summary>
		/// <param name="item">H_FeeImage实体</param>
		public virtual void UpdateH_FeeImageEntity(H_FeeImageEntity item)
		{
			// Update goes through UpdateByKey with UPD_H_FEEIMAGE on Oracle or
			// UpdateH_FeeImageEntity elsewhere.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				UpdateByKey("PKG_H_FEEIMAGE.UPD_H_FEEIMAGE", item);
			else
				UpdateByKey("UpdateH_FeeImageEntity", item);
		}

		/// <summary>
		/// 批量取值
		/// </summary>
		public virtual List<H_FeeImageEntity> GetH_FeeImageCollection(Dictionary<string,object> args)
		{

			// para is a fresh entity passed alongside the args dictionary, and the list GetAllBySP
			// returns goes back unchanged.
			H_FeeImageEntity para = new H_FeeImageEntity();
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				return this.GetAllBySP("PKG_H_FEEIMAGE.GETM_H_FEEIMAGE", para, args);
			else	
				return this.GetAllBySP("GetH_FeeImageCollection", para, args);
		}

	}
}
