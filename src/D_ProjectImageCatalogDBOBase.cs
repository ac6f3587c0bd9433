/*
 * Maps catalog records to database parameters and routes each get, remove, insert, update and list
 * call to a stored procedure chosen by connection type. The constructor fills three mapping sets
 * for each of three stores inherited from DBO: SQL Server, Oracle, and a provider-neutral DbType
 * store. Each data method tests whether the shared connection is Oracle and picks a packaged
 * procedure name, otherwise a plain procedure name, then hands that name and an entity to an
 * inherited helper such as GetByKey or InsertEntity. Every data method dereferences dac.conn, so
 * dac must be set, as the subclass's DataAccess constructor does, before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Data.Common;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectImageCatalogDBOBase : DBO
	{
		#region D_ProjectImageCatalog数据库映射初始化
		/// <summary>
		/// Each store gets the same layout: index 0 lists all 14 columns including CatalogID, index
		/// 1 the 13 non-key columns, and index 2 only CatalogID.
		/// </summary>
		public D_ProjectImageCatalogDBOBase()
		{
			//添加SQLServer映射表
			SqlDBMapping[0] = new DBMappingCollection();
			// Set 0 uses bare column names as the first argument; the second argument is the same
			// plain name in every set and every store, so only the first argument and the type
			// change between providers.
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogCode", "CatalogCode", SqlDbType.NVarChar, 128)); //目录编号
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID", SqlDbType.BigInt, 8)); //目录ID
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogName", "CatalogName", SqlDbType.NVarChar, 256)); //目录名称
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogType", "CatalogType", SqlDbType.NVarChar, 256)); //目录类型
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21)); //创建时间
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8)); //创建者ID
			SqlDBMapping[0].Add(new SqlDBMapping("ImageCount", "ImageCount", SqlDbType.BigInt, 8)); //图片数量
			SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", SqlDbType.Bit, 1)); //是否已删
			SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", SqlDbType.Bit, 1)); //是否显示
			SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8)); //父ID
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000)); //备注
			SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", SqlDbType.Int, 4)); //排序
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime, 21)); //修改时间
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", SqlDbType.BigInt, 8)); //修改人ID			
			//添加D_ProjectImageCatalogD_ProjectImageCatalog[1]数据插入到数据表的映射
			SqlDBMapping[1] = new DBMappingCollection();
			// Set 1 leaves out CatalogID; its SQL Server names carry the @ prefix that SQL Server
			// uses for parameter names.
			SqlDBMapping[1].Add(new SqlDBMapping("@CatalogCode", "CatalogCode", SqlDbType.NVarChar, 128)); //目录编号
			SqlDBMapping[1].Add(new SqlDBMapping("@CatalogName", "CatalogName", SqlDbType.NVarChar, 256)); //目录名称
			SqlDBMapping[1].Add(new SqlDBMapping("@CatalogType", "CatalogType", SqlDbType.NVarChar, 256)); //目录类型
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21)); //创建时间
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8)); //创建者ID
			SqlDBMapping[1].Add(new SqlDBMapping("@ImageCount", "ImageCount", SqlDbType.BigInt, 8)); //图片数量
			SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", SqlDbType.Bit, 1)); //是否已删
			SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", SqlDbType.Bit, 1)); //是否显示
			SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8)); //父ID
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000)); //备注
			SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", SqlDbType.Int, 4)); //排序
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime, 21)); //修改时间
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", SqlDbType.BigInt, 8)); //修改人ID
			//添加CatalogID主键在存储过程中的映射
			SqlDBMapping[2] = new DBMappingCollection();
			// Set 2 holds the CatalogID key apart from the other columns, with the same @ prefix
			// as set 1.
			SqlDBMapping[2].Add(new SqlDBMapping("@CatalogID", "CatalogID", SqlDbType.BigInt, 8)); //目录ID
			
			//添加Oracle映射表字段
			OracleDBMapping[0] = new DBMappingCollection();
			// The Oracle sets mirror the SQL Server ones column for column, with these type
			// changes: BigInt becomes Number, Int becomes Int32, and the two Bit flags become
			// Char.
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogCode", "CatalogCode", OracleType.NVarChar, 128)); //目录编号
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID", OracleType.Number, 8)); //目录ID
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogName", "CatalogName", OracleType.NVarChar, 256)); //目录名称
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogType", "CatalogType", OracleType.NVarChar, 256)); //目录类型
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21)); //创建时间
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8)); //创建者ID
			OracleDBMapping[0].Add(new OracleDBMapping("ImageCount", "ImageCount", OracleType.Number, 8)); //图片数量
			// IsDeleted and IsShow are single-character Char entries here rather than Bit, so on
			// Oracle these flags travel as one character each.
			OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", OracleType.Char, 1)); //是否已删
			OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", OracleType.Char, 1)); //是否显示
			OracleDBMapping[0].Add(new OracleDBMapping("ParentID", "ParentID", OracleType.Number, 8)); //父ID
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000)); //备注
			OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", OracleType.Int32, 4)); //排序
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21)); //修改时间
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number, 8)); //修改人ID			
			//添加D_ProjectImageCatalogD_ProjectImageCatalog[1]数据插入到数据表的映射
			OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names take a V_ prefix where SQL Server uses @, and the 13 entries
			// pair one-to-one, in the same order, with SQL Server set 1.
			OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogCode", "CatalogCode", OracleType.NVarChar, 128)); //目录编号
			OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogName", "CatalogName", OracleType.NVarChar, 256)); //目录名称
			OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogType", "CatalogType", OracleType.NVarChar, 256)); //目录类型
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21)); //创建时间
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8)); //创建者ID
			OracleDBMapping[1].Add(new OracleDBMapping("V_ImageCount", "ImageCount", OracleType.Number, 8)); //图片数量
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", OracleType.Char, 1)); //是否已删
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", OracleType.Char, 1)); //是否显示
			OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID", OracleType.Number, 8)); //父ID
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000)); //备注
			OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", OracleType.Int32, 4)); //排序
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21)); //修改时间
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number, 8)); //修改人ID
			//添加CatalogID主键在存储过程中的映射
			OracleDBMapping[2] = new DBMappingCollection();
			// The Oracle key entry follows the same V_ naming as Oracle set 1.
			OracleDBMapping[2].Add(new OracleDBMapping("V_CatalogID", "CatalogID", OracleType.Number, 8)); //目录ID
			#endregion

			#region 通用SQL的映射
			// The provider-neutral sets use System.Data DbType values: String for text, Int64
			// where SQL Server has BigInt, Int32 for SortNo and Boolean for both flags.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CatalogCode", "CatalogCode", DbType.String, 128)); //目录编号
			DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8)); //目录ID
			DBMapping[0].Add(new DBMapping("CatalogName", "CatalogName", DbType.String, 256)); //目录名称
			DBMapping[0].Add(new DBMapping("CatalogType", "CatalogType", DbType.String, 256)); //目录类型
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21)); //创建时间
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8)); //创建者ID
			DBMapping[0].Add(new DBMapping("ImageCount", "ImageCount", DbType.Int64, 8)); //图片数量
			DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1)); //是否已删
			DBMapping[0].Add(new DBMapping("IsShow", "IsShow", DbType.Boolean, 1)); //是否显示
			DBMapping[0].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8)); //父ID
			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000)); //备注
			DBMapping[0].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4)); //排序
			DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21)); //修改时间
			DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8)); //修改人ID
			//添加D_ProjectImageCatalogD_ProjectImageCatalog[1]数据插入到数据表的映射
			DBMapping[1] = new DBMappingCollection();
			// Unlike the provider sets, neutral set 1 keeps bare names with no @ or V_ prefix; its
			// 13 columns match SQL Server set 1 in order.
			DBMapping[1].Add(new DBMapping("CatalogCode", "CatalogCode", DbType.String, 128)); //目录编号
			DBMapping[1].Add(new DBMapping("CatalogName", "CatalogName", DbType.String, 256)); //目录名称
			DBMapping[1].Add(new DBMapping("CatalogType", "CatalogType", DbType.String, 256)); //目录类型
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21)); //创建时间
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8)); //创建者ID
			DBMapping[1].Add(new DBMapping("ImageCount", "ImageCount", DbType.Int64, 8)); //图片数量
			DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1)); //是否已删
			DBMapping[1].Add(new DBMapping("IsShow", "IsShow", DbType.Boolean, 1)); //是否显示
			DBMapping[1].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8)); //父ID
			DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000)); //备注
			DBMapping[1].Add(new DBMapping("SortNo", "SortNo", DbType.Int32, 4)); //排序
			DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", DbType.DateTime, 21)); //修改时间
			DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", DbType.Int64, 8)); //修改人ID
			//添加CatalogID主键在存储过程中的映射
			DBMapping[2] = new DBMappingCollection();
			// Neutral set 2 is again the CatalogID key alone, with a bare name.
			DBMapping[2].Add(new DBMapping("CatalogID", "CatalogID", DbType.Int64, 8)); //目录ID
			#endregion
		}

		#region Entity数据访问方法
		/// <summary>
		/// Builds an entity holding only the given ID, lets GetD_ProjectImageCatalogEntity fill it
		/// in place, and returns that same object; the ID is assigned to EntityID without any
		/// check, so a null or unknown ID goes straight to the procedure.
		/// </summary>
		public virtual D_ProjectImageCatalogEntity GetD_ProjectImageCatalogEntityByID(string entityID)
		{
			D_ProjectImageCatalogEntity item = new D_ProjectImageCatalogEntity();
			item.EntityID = entityID;
			GetD_ProjectImageCatalogEntity(item);
			return item;
		}

		/// <summary>
		/// Fills the passed item in place rather than returning a new one, so callers read the
		/// result from the object they supplied.
		/// </summary>
		public virtual void GetD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item)
		{
			// Type.IsAssignableFrom is true when the connection's runtime type is OracleConnection
			// or a type OracleConnection derives from; any other connection, SqlConnection
			// included, takes the else branch. The same test is repeated in every data method, so
			// a change to provider selection has to be made in each one.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// The Oracle procedures all live in the PKG_D_PROJECTIMAGECATALOG package and are
				// named GETS, DEL, INS, UPD and GETM for get, remove, insert, update and list.
				GetByKey("PKG_D_PROJECTIMAGECATALOG.GETS_D_PROJECTIMAGECATALOG", item);
			}
			else
			{
				GetByKey("GetD_ProjectImageCatalogEntity", item);
			}
		}

		/// <summary>
		/// This wrapper is named RemoveEntityByID, unlike the service's
		/// RemoveD_ProjectImageCatalogEntityByID; the service calls
		/// RemoveD_ProjectImageCatalogEntity directly, not this wrapper.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			D_ProjectImageCatalogEntity item = new D_ProjectImageCatalogEntity();
			item.EntityID = entityID;
			RemoveD_ProjectImageCatalogEntity(item);
		}

		public virtual void RemoveD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				RemoveByKey("PKG_D_PROJECTIMAGECATALOG.DEL_D_PROJECTIMAGECATALOG", item);
			}
			else
			{
				RemoveByKey("DeleteD_ProjectImageCatalogEntity", item);
			}
		}

		/// <summary>
		/// Passes the whole item to InsertEntity; the insert mapping sets leave out CatalogID, so
		/// the key is not among the values they list for insertion.
		/// </summary>
		public virtual void InsertD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				InsertEntity("PKG_D_PROJECTIMAGECATALOG.INS_D_PROJECTIMAGECATALOG", item);
			}
			else
			{
				InsertEntity("InsertD_ProjectImageCatalogEntity", item);
			}
		}

		/// <summary>
		/// The item's key is not checked here; whatever the item holds goes to UpdateByKey
		/// unchanged.
		/// </summary>
		public virtual void UpdateD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				UpdateByKey("PKG_D_PROJECTIMAGECATALOG.UPD_D_PROJECTIMAGECATALOG", item);
			}
			else
			{
				UpdateByKey("UpdateD_ProjectImageCatalogEntity", item);
			}
		}

		/// <summary>
		/// An empty entity is passed alongside args to GetAllBySP, the same pattern the subclass
		/// uses for its WorksID query; args itself goes through unchanged, and the subclass reaches
		/// this method only when args has no WorksID key.
		/// </summary>
		public virtual List<D_ProjectImageCatalogEntity> GetD_ProjectImageCatalogCollection(Dictionary<string, object> args)
		{
			D_ProjectImageCatalogEntity item = new D_ProjectImageCatalogEntity();
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				return GetAllBySP("PKG_D_PROJECTIMAGECATALOG.GETM_D_PROJECTIMAGECATALOG", item, args);
			}
			else
			{
				return GetAllBySP("GetD_ProjectImageCatalogCollection", item, args);
			}

		}
		#endregion
	}
}
