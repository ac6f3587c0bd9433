/*
 * Maps the eight comment-history columns to SQL Server, Oracle and generic parameter types, and
 * runs get, remove, insert, update and list operations through named stored routines. Each
 * operation tests whether dac.conn is an OracleConnection, picks either the package-qualified
 * Oracle routine name or the plain name, then hands that name and the entity to a DBO base helper.
 * The ByID methods build an entity holding only EntityID and forward it to the entity-taking
 * variant.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectCommentHistoryDBOBase: DBO
	{
		public D_ProjectCommentHistoryDBOBase()
		{
			// Slot 0 of each mapping array lists all eight columns; the first argument carries the
			// provider-specific name and the second the plain column name, with a type and size (8
			// for 64-bit integers, 21 for dates, 128 for HistoryCode).
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CommentID", "CommentID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("HistoryCode", "HistoryCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("HistoryID", "HistoryID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("SupportType", "SupportType", SqlDbType.BigInt, 8));
			// Slot 1 repeats seven columns with '@' names and leaves out HistoryID; slot 2 holds
			// HistoryID alone, so slots 1 and 2 together cover the same eight columns as slot 0.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CommentID", "CommentID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@HistoryCode", "HistoryCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@SupportType", "SupportType", SqlDbType.BigInt, 8));
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@HistoryID", "HistoryID", SqlDbType.BigInt, 8));
			// Oracle sets mirror the SQL Server ones in the same order, using a V_ prefix instead
			// of '@' and OracleType.Number for every integer column.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CommentID", "CommentID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("HistoryCode", "HistoryCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("HistoryID", "HistoryID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("SupportType", "SupportType", OracleType.Number, 8));
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_CommentID", "CommentID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_HistoryCode", "HistoryCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SupportType", "SupportType", OracleType.Number, 8));
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_HistoryID", "HistoryID", OracleType.Number, 8));
			// The generic DbType sets use unprefixed names in slots 1 and 2, unlike the two
			// provider-specific sets.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CommentID", "CommentID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("HistoryCode", "HistoryCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("HistoryID", "HistoryID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("SupportType", "SupportType", DbType.Int64, 8));
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CommentID", "CommentID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("HistoryCode", "HistoryCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("SupportType", "SupportType", DbType.Int64, 8));
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("HistoryID", "HistoryID", DbType.Int64, 8));
		}

		#region GetD_ProjectCommentHistory 获取工程备注历史

		/// <summary>
		/// 获取工程备注历史
		/// </summary>
		/// <param name="entityID">实体内码</param>
		/// <returns>D_ProjectCommentHistoryEntity</returns>
		public virtual D_ProjectCommentHistoryEntity GetD_ProjectCommentHistoryEntityByID(string entityID)
		{
			// The new entity carries only EntityID; the lookup works on this same instance, so
			// whatever the key-based read writes onto it is what this method returns.
			D_ProjectCommentHistoryEntity resultEntity = new D_ProjectCommentHistoryEntity();
			resultEntity.EntityID = entityID;

			this.GetD_ProjectCommentHistoryEntity(resultEntity);
			return resultEntity;
		}

		/// <summary>
		/// 获取工程备注历史
		/// </summary>
		/// <param name="item">要获取的对象实体</param>
		public virtual void GetD_ProjectCommentHistoryEntity(D_ProjectCommentHistoryEntity item)
		{
			// Type.IsAssignableFrom is true here when the connection's runtime type is
			// OracleConnection or a type it derives from; any other connection, such as a
			// SqlConnection, takes the else branch. The same test repeats in every operation
			// below, so supporting another provider means changing each branch.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.GetByKey("PKG_D_PROJECTCOMMENTHISTORY.GETS_D_PROJECTCOMMENTHISTORY", item);
			}
			else
			{
				// The non-Oracle routine names are unqualified and worded differently from the
				// Oracle package members, so renaming a routine on one database does not rename it
				// on the other.
				this.GetByKey("GetD_ProjectCommentHistoryEntity", item);
			}
		}
		#endregion


		#region RemoveD_ProjectCommentHistory 删除工程备注历史

		/// <summary>
		/// 删除工程备注历史
		/// </summary>
		/// <param name="entityID">实体内码</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// As in the ByID getter, only EntityID is set before the entity goes to the key-based
			// delete.
			D_ProjectCommentHistoryEntity item = new D_ProjectCommentHistoryEntity();
			item.EntityID = entityID;

			this.RemoveD_ProjectCommentHistoryEntity(item);
		}


		/// <summary>
		/// 删除工程备注历史
		/// </summary>
		/// <param name="item">要删除的对象实体</param>
		public virtual void RemoveD_ProjectCommentHistoryEntity(D_ProjectCommentHistoryEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.RemoveByKey("PKG_D_PROJECTCOMMENTHISTORY.DEL_D_PROJECTCOMMENTHISTORY", item);
			}
			else
			{
				this.RemoveByKey("DeleteD_ProjectCommentHistoryEntity", item);
			}
		}

		#endregion


		#region InsertD_ProjectCommentHistory 添加工程备注历史

		/// <summary>
		/// 添加工程备注历史
		/// </summary>
		/// <param name="item">要添加的对象实体</param>
		public virtual void InsertD_ProjectCommentHistoryEntity(D_ProjectCommentHistoryEntity item)
		{
			// Insert has no key-only overload: the caller supplies the entity to be added.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.InsertEntity("PKG_D_PROJECTCOMMENTHISTORY.INS_D_PROJECTCOMMENTHISTORY", item);
			}
			else
			{
				this.InsertEntity("InsertD_ProjectCommentHistoryEntity", item);
			}


		}

		#endregion


		#region UpdateD_ProjectCommentHistory 更新工程备注历史

		/// <summary>
		/// 更新工程备注历史
		/// </summary>
		/// <param name="item">要更新的对象实体</param>
		public virtual void UpdateD_ProjectCommentHistoryEntity(D_ProjectCommentHistoryEntity item)
		{
			// Update likewise takes the caller's full entity and has no ByID overload.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.UpdateByKey("PKG_D_PROJECTCOMMENTHISTORY.UPD_D_PROJECTCOMMENTHISTORY", item);
			}
			else
			{
				this.UpdateByKey("UpdateD_ProjectCommentHistoryEntity", item);
			}
		}
		#endregion


		/// <summary>
		/// 获取工程备注历史列表
		/// </summary>
		/// <param name="args">指定条件</param>
		public virtual List<D_ProjectCommentHistoryEntity> GetD_ProjectCommentHistoryCollection(Dictionary<string, object> args)
		{
			// An empty entity is passed alongside args; the filter values themselves come from
			// args.
			D_ProjectCommentHistoryEntity item = new D_ProjectCommentHistoryEntity();
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
  				// The cast requires GetAllBySP to return an object whose runtime type is
  				// List<D_ProjectCommentHistoryEntity>; any other type throws InvalidCastException
  				// here.
  				return (List<D_ProjectCommentHistoryEntity>) this.GetAllBySP("PKG_D_PROJECTCOMMENTHISTORY.GETM_D_PROJECTCOMMENTHISTORY", item, args);
			}
			else
			{
				return (List<D_ProjectCommentHistoryEntity>)this.GetAllBySP("GetD_ProjectCommentHistoryCollection", item, args);
			}			

		}
	}
}
