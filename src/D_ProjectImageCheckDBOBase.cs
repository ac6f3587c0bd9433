/*
 * Maps the fields of an image check (code, description, status, creation data, image, opinion and
 * order ids, remark) for three kinds of database access and runs stored procedures against them.
 * The base constructor fills three mapping sets. Each create, read, update and delete method then
 * picks either an Oracle package procedure or a plainly named procedure by testing the runtime
 * type of the connection held in dac. D_ProjectImageCheckDBO adds only constructors, one of which
 * sets dac before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
/// <summary>
/// Declares no fields of its own; the mapping arrays and dac used below are inherited from DBO.
/// </summary>
public class D_ProjectImageCheckDBOBase : DBO
{
	/// <summary>
	/// Fills three slots (select, procedure parameters, key parameter) in each of SqlDBMapping,
	/// OracleDBMapping and DBMapping. Each entry gives a database-side name, the field it pairs
	/// with, a provider type and a size. All three sets list the same fields in the same order with
	/// the same sizes, so a column added to one set belongs in the other two as well.
	/// </summary>
	public D_ProjectImageCheckDBOBase()
	{

		// The select set lists all eleven fields, CheckID included, as result columns named
		// exactly like the fields.
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX] = new DBMappingCollection();
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("CheckCode", "CheckCode", SqlDbType.NVarChar, 128));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("CheckDesc", "CheckDesc", SqlDbType.NVarChar, 1024));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("CheckID", "CheckID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("CheckStatus", "CheckStatus", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("ImageID", "ImageID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("OpinionID", "OpinionID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("OrderID", "OrderID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
		// The parameter set holds the ten non-key fields with an @ prefix; CheckID is left out
		// here and kept alone in the key set below.
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX] = new DBMappingCollection();
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@CheckCode", "CheckCode", SqlDbType.NVarChar, 128));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@CheckDesc", "CheckDesc", SqlDbType.NVarChar, 1024));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@CheckStatus", "CheckStatus", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@ImageID", "ImageID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@OpinionID", "OpinionID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@OrderID", "OrderID", SqlDbType.BigInt, 8));
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
		// The key set holds only CheckID, the one field that is in the select set but not in the
		// parameter set.
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAM_INDEX] = new DBMappingCollection();
		SqlDBMapping[(int)SQLMappingIndex.MAP_SP_PARAM_INDEX].Add(new SqlDBMapping("@CheckID", "CheckID", SqlDbType.BigInt, 8));

		// Mirrors the SQL Server set: BigInt becomes Number with the same size 8, NVarChar keeps
		// its lengths of 128, 1024 and 4000, and parameter names take a V_ prefix instead of @.
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX] = new DBMappingCollection();
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("CheckCode", "CheckCode", OracleType.NVarChar, 128));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("CheckDesc", "CheckDesc", OracleType.NVarChar, 1024));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("CheckID", "CheckID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("CheckStatus", "CheckStatus", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("ImageID", "ImageID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("OpinionID", "OpinionID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("OrderID", "OrderID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX] = new DBMappingCollection();
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_CheckCode", "CheckCode", OracleType.NVarChar, 128));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_CheckDesc", "CheckDesc", OracleType.NVarChar, 1024));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_CheckStatus", "CheckStatus", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_ImageID", "ImageID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_OpinionID", "OpinionID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_OrderID", "OrderID", OracleType.Number, 8));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAM_INDEX] = new DBMappingCollection();
		OracleDBMapping[(int)SQLMappingIndex.MAP_SP_PARAM_INDEX].Add(new OracleDBMapping("V_CheckID", "CheckID", OracleType.Number, 8));


		#region MYSQL
		// The generic set uses DbType values (String for text, Int64 for ids and status) and
		// unprefixed parameter names, so each field name serves as both column and parameter name.
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX] = new DBMappingCollection();
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("CheckCode", "CheckCode", DbType.String, 128));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("CheckDesc", "CheckDesc", DbType.String, 1024));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("CheckID", "CheckID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("CheckStatus", "CheckStatus", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("ImageID", "ImageID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("OpinionID", "OpinionID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("OrderID", "OrderID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SELECT_INDEX].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX] = new DBMappingCollection();
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("CheckCode", "CheckCode", DbType.String, 128));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("CheckDesc", "CheckDesc", DbType.String, 1024));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("CheckStatus", "CheckStatus", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("ImageID", "ImageID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("OpinionID", "OpinionID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("OrderID", "OrderID", DbType.Int64, 8));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAMS_INDEX].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAM_INDEX] = new DBMappingCollection();
		DBMapping[(int)SQLMappingIndex.MAP_SP_PARAM_INDEX].Add(new DBMapping("CheckID", "CheckID", DbType.Int64, 8));
		#endregion
	}

    /// <summary>
    /// Builds an entity carrying only the given id, passes it to GetD_ProjectImageCheckEntity and
    /// returns that same instance, so its values are whatever the key lookup left on it.
    /// </summary>
    public virtual D_ProjectImageCheckEntity GetD_ProjectImageCheckEntityByID(string entityID)
    {
        D_ProjectImageCheckEntity entity = new D_ProjectImageCheckEntity();
        entity.EntityID = entityID;
        GetD_ProjectImageCheckEntity(entity);
        return entity;
    }

	public virtual void GetD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item)
	{
		// The test asks whether an OracleConnection could be stored in a variable of the
		// connection's runtime type. An Oracle connection therefore selects the package procedure,
		// and other providers get the plainly named one.
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			// Oracle procedures are called as package.member; the read, delete, insert, update and
			// list methods use the GETS_, DEL_, INS_, UPD_ and GETM_ members of the same package.
			GetByKey("PKG_D_PROJECTIMAGECHECK.GETS_D_PROJECTIMAGECHECK", item);
		}
		else
		{
			GetByKey("GetD_ProjectImageCheckEntity", item);
		}
	}

	/// <summary>
	/// Wraps the id in a fresh entity, as the by-ID getter does, but returns nothing, so the caller
	/// gets no result back from the removal.
	/// </summary>
	public virtual void RemoveEntityByID(string entityID)
	{
		D_ProjectImageCheckEntity entity = new D_ProjectImageCheckEntity();
		entity.EntityID = entityID;
		RemoveD_ProjectImageCheckEntity(entity);
	}
	public virtual void RemoveD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item)
	{
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			RemoveByKey("PKG_D_PROJECTIMAGECHECK.DEL_D_PROJECTIMAGECHECK", item);
		}
		else
		{
			RemoveByKey("DeleteD_ProjectImageCheckEntity", item);
		}
	}

	/// <summary>
	/// Uses the same provider choice as the methods above and returns nothing; the caller keeps its
	/// own reference to the item it passed.
	/// </summary>
	public virtual void InsertD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item)
	{
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			InsertEntity("PKG_D_PROJECTIMAGECHECK.INS_D_PROJECTIMAGECHECK", item);
		}
		else
		{
			InsertEntity("InsertD_ProjectImageCheckEntity", item);
		}
	}

	/// <summary>
	/// The key comes from the item itself rather than from a separate id argument, so the item must
	/// already carry its CheckID.
	/// </summary>
	public virtual void UpdateD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item)
	{
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			UpdateByKey("PKG_D_PROJECTIMAGECHECK.UPD_D_PROJECTIMAGECHECK", item);
		}
		else
		{
			UpdateByKey("UpdateD_ProjectImageCheckEntity", item);
		}
	}
	/// <summary>
	/// The empty entity only gives GetAllBySP an instance of the entity type. The filter values
	/// travel in args, and the list GetAllBySP returns is handed back as is.
	/// </summary>
	public virtual List<D_ProjectImageCheckEntity> GetD_ProjectImageCheckCollection(Dictionary<string, object> args)
	{
		D_ProjectImageCheckEntity entity = new D_ProjectImageCheckEntity();
		if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
		{
			return GetAllBySP("PKG_D_PROJECTIMAGECHECK.GETM_D_PROJECTIMAGECHECK", entity, args);
		}
		else
		{
			return GetAllBySP("GetD_ProjectImageCheckCollection", entity, args);
		}
	}
}

/// <summary>
/// The concrete class adds only constructors; all data access lives in the base.
/// </summary>
public class D_ProjectImageCheckDBO : D_ProjectImageCheckDBOBase
{
	public D_ProjectImageCheckDBO()
	{

	}
	/// <summary>
	/// Stores the caller's DataAccess, so every method's connection test and procedure call use
	/// that object. The parameterless constructor leaves dac as the base sets it.
	/// </summary>
	public D_ProjectImageCheckDBO(DataAccess dac)
	{
		this.dac = dac;
	}
}

}
