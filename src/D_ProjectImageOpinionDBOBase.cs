/*
 * Maps project image opinion entities to database parameters and routes each CRUD call to a
 * command name chosen by connection provider. The constructor fills three mapping tables, one each
 * for SqlDbType, OracleType and provider-neutral DbType, each indexed by Scope.Insert,
 * Scope.Update and Scope.Delete. Every data method tests dac.conn for an OracleConnection. It then
 * passes either a PKG_D_PROJECTIMAGEOPINION package name or a plain command name, with the entity,
 * to the inherited GetByKey, RemoveByKey, InsertEntity, UpdateByKey or GetAllBySP helper. The
 * methods are virtual, and D_ProjectImageOpinionDBO overrides the collection read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
public class  D_ProjectImageOpinionDBOBase : DBO
{
	/// <summary>
	/// Each entry pairs a parameter name with an entity property, a type and a size. The insert,
	/// update and delete lists hold 10, 9 and 1 entries in each of the three tables. The id and
	/// creator columns are 64-bit with size 8, matching the byte width of BigInt and Int64.
	/// </summary>
	public D_ProjectImageOpinionDBOBase()
	{
		SqlDBMapping[(int)Scope.Insert] = new DBMappingCollection();
		// Insert parameter names carry no prefix and include OpinionID, so the entity's OpinionID
		// is listed as a parameter on insert.
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("ImageID", "ImageID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("OpinionCode", "OpinionCode", SqlDbType.NVarChar, 128));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("OpinionContent", "OpinionContent", SqlDbType.NVarChar, 1024));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("OpinionID", "OpinionID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("OpinionTitle", "OpinionTitle", SqlDbType.NVarChar, 256));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("OrderID", "OrderID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Insert].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));

		// Update parameters take the @ prefix and cover every field except OpinionID. The same
		// nine fields appear in the Oracle and DbType update lists.
		SqlDBMapping[(int)Scope.Update] = new DBMappingCollection();
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@ImageID", "ImageID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@OpinionCode", "OpinionCode", SqlDbType.NVarChar, 128));
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@OpinionContent", "OpinionContent", SqlDbType.NVarChar, 1024));
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@OpinionTitle", "OpinionTitle", SqlDbType.NVarChar, 256));
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@OrderID", "OrderID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)Scope.Update].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));

		// Delete maps a single parameter, bound to the entity's OpinionID property, in all three
		// tables.
		SqlDBMapping[(int)Scope.Delete] = new DBMappingCollection();
		SqlDBMapping[(int)Scope.Delete].Add(new SqlDBMapping("@OpinionID", "OpinionID", SqlDbType.BigInt, 8));

		// The Oracle lists mirror the SQL Server ones, using Number for the 64-bit fields and a V_
		// prefix instead of @ on update and delete parameter names.
		OracleDBMapping[(int)Scope.Insert] = new DBMappingCollection();
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("ImageID", "ImageID", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("OpinionCode", "OpinionCode", OracleType.NVarChar, 128));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("OpinionContent", "OpinionContent", OracleType.NVarChar, 1024));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("OpinionID", "OpinionID", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("OpinionTitle", "OpinionTitle", OracleType.NVarChar, 256));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("OrderID", "OrderID", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Insert].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));

		OracleDBMapping[(int)Scope.Update] = new DBMappingCollection();
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_ImageID", "ImageID", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_OpinionCode", "OpinionCode", OracleType.NVarChar, 128));
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_OpinionContent", "OpinionContent", OracleType.NVarChar, 1024));
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_OpinionTitle", "OpinionTitle", OracleType.NVarChar, 256));
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_OrderID", "OrderID", OracleType.Number, 8));
		OracleDBMapping[(int)Scope.Update].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));

		OracleDBMapping[(int)Scope.Delete] = new DBMappingCollection();
		OracleDBMapping[(int)Scope.Delete].Add(new OracleDBMapping("V_OpinionID", "OpinionID", OracleType.Number, 8));


		// The DbType lists use unprefixed names for every scope, with Int64 for the numeric fields
		// and String for the text fields, and the same sizes as the other two tables.
		DBMapping[(int)Scope.Insert] = new DBMappingCollection();
		DBMapping[(int)Scope.Insert].Add((new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("ImageID", "ImageID", DbType.Int64, 8)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("OpinionCode", "OpinionCode", DbType.String, 128)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("OpinionContent", "OpinionContent", DbType.String, 1024)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("OpinionID", "OpinionID", DbType.Int64, 8)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("OpinionTitle", "OpinionTitle", DbType.String, 256)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("OrderID", "OrderID", DbType.Int64, 8)));
		DBMapping[(int)Scope.Insert].Add((new DBMapping("Remark", "Remark", DbType.String, 4000)));

		DBMapping[(int)Scope.Update] = new DBMappingCollection();
		DBMapping[(int)Scope.Update].Add((new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21)));
		DBMapping[(int)Scope.Update].Add((new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8)));
		DBMapping[(int)Scope.Update].Add((new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8)));
		DBMapping[(int)Scope.Update].Add((new DBMapping("ImageID", "ImageID", DbType.Int64, 8)));
		DBMapping[(int)Scope.Update].Add((new DBMapping("OpinionCode", "OpinionCode", DbType.String, 128)));
		DBMapping[(int)Scope.Update].Add((new DBMapping("OpinionContent", "OpinionContent", DbType.String, 1024)));
		DBMapping[(int)Scope.Update].Add((new DBMapping("OpinionTitle", "OpinionTitle", DbType.String, 256)));
		DBMapping[(int)Scope.Update].Add((new DBMapping("OrderID", "OrderID", DbType.Int64, 8)));
		DBMapping[(int)Scope.Update].Add((new DBMapping("Remark", "Remark", DbType.String, 4000)));

		DBMapping[(int)Scope.Delete] = new DBMappingCollection();
		DBMapping[(int)Scope.Delete].Add((new DBMapping("OpinionID", "OpinionID", DbType.Int64, 8)));

	}

	/// <summary>
	/// Only EntityID is set on a blank entity. GetD_ProjectImageOpinionEntity is given this
	/// instance, and it is returned as is.
	/// </summary>
	public virtual D_ProjectImageOpinionEntity GetD_ProjectImageOpinionEntityByID(string entityID)
	{
		D_ProjectImageOpinionEntity item = new D_ProjectImageOpinionEntity();
		item.EntityID = entityID;

		GetD_ProjectImageOpinionEntity(item);
		return item;
	}
	public virtual void GetD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item)
	{
		
		// IsAssignableFrom asks whether an OracleConnection fits the connection's runtime type, so
		// it holds when dac.conn is an OracleConnection and any other connection takes the else
		// branch. A null dac or conn throws here. Every data method repeats the same test on each
		// call.
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			GetByKey("PKG_D_PROJECTIMAGEOPINION.GETS_D_PROJECTIMAGEOPINION", item);
		}else{
			GetByKey("GetD_ProjectImageOpinionEntity", item);
		}
	}

	/// <summary>
	/// Builds a blank entity holding only EntityID and removes it through
	/// RemoveD_ProjectImageOpinionEntity, so an override of that method also governs this one.
	/// </summary>
	public virtual void RemoveEntityByID(string entityID)
	{
		D_ProjectImageOpinionEntity item = new D_ProjectImageOpinionEntity();
		item.EntityID = entityID;
		RemoveD_ProjectImageOpinionEntity(item);
	}

	public virtual void RemoveD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item)
	{
		
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			RemoveByKey("PKG_D_PROJECTIMAGEOPINION.DEL_D_PROJECTIMAGEOPINION", item);
		}else{
			
			RemoveByKey("DeleteD_ProjectImageOpinionEntity", item);
		}
	}
	/// <summary>
	/// Oracle connections use the package's INS entry, and every other connection uses
	/// InsertD_ProjectImageOpinionEntity. The entity passed in is handed over unchanged.
	/// </summary>
	public virtual void InsertD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item)
	{
		
	
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			InsertEntity("PKG_D_PROJECTIMAGEOPINION.INS_D_PROJECTIMAGEOPINION", item);
		}else{
		
			InsertEntity("InsertD_ProjectImageOpinionEntity", item);
		}
	}
	/// <summary>
	/// Uses the same provider switch as insert, routed through UpdateByKey with the package's UPD
	/// entry or UpdateD_ProjectImageOpinionEntity.
	/// </summary>
	public virtual void UpdateD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item)
	{
		
		
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			UpdateByKey("PKG_D_PROJECTIMAGEOPINION.UPD_D_PROJECTIMAGEOPINION", item);
		}else{
			UpdateByKey("UpdateD_ProjectImageOpinionEntity", item);
		}
	}

	public virtual List<D_ProjectImageOpinionEntity> GetD_ProjectImageOpinionCollection(Dictionary<string, object> args)
	{
		// The blank entity is passed to GetAllBySP alongside args, which carries the caller's
		// values. The result is cast to List<D_ProjectImageOpinionEntity>, so any other list type
		// coming back would throw InvalidCastException.
		D_ProjectImageOpinionEntity item = new D_ProjectImageOpinionEntity();


		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			return (List<D_ProjectImageOpinionEntity>)GetAllBySP("PKG_D_PROJECTIMAGEOPINION.GETM_D_PROJECTIMAGEOPINION", item, args);
		}else{
			return (List<D_ProjectImageOpinionEntity>)GetAllBySP("GetD_ProjectImageOpinionCollection", item, args);
		}
	}

}
}
