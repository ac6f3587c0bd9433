/*
 * Maps contract-info records between entity properties and database columns or procedure
 * parameters, and sends each basic operation to a stored procedure chosen by connection type. The
 * constructor fills three indexed mapping sets for each of three providers: SQL Server, Oracle and
 * a generic DbType set. Every operation method checks the runtime type of dac.conn. It then passes
 * either an Oracle package procedure name or a plain procedure name to an inherited helper such as
 * GetByKey or InsertEntity. The ByID methods build a fresh entity holding only EntityID and hand
 * it to the virtual item method, so a subclass override changes both paths.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Data.OracleClient;
	using System.Data;

	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.FrameWork.DAService;
	using BelriFen.FrameWork.Common;

	public class D_ContractInfoDBOBase:DBO
	{
		public D_ContractInfoDBOBase()
		{
			// Set 0 lists all 13 columns under their own names, including ContractID. In every
			// entry the column name and the entity property name are the same.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CatalogID","CatalogID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Content","Content",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ContractCode","ContractCode",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("ContractID","ContractID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("ContractName","ContractName",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("ContractType","ContractType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted","IsDeleted",SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("IsShow","IsShow",SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime","UpdateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID","UpdatorID",SqlDbType.BigInt,8));
			// Set 1 repeats the same fields as @-prefixed parameters but leaves out ContractID, so
			// it holds 12 entries.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CatalogID","CatalogID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Content","Content",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ContractCode","ContractCode",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@ContractName","ContractName",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@ContractType","ContractType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted","IsDeleted",SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsShow","IsShow",SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime","UpdateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID","UpdatorID",SqlDbType.BigInt,8));
			// Set 2 carries only ContractID, which appears nowhere else except set 0.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@ContractID","ContractID",SqlDbType.BigInt,8));
			// The Oracle sets mirror the SQL Server ones: BigInt becomes Number and NVarChar keeps
			// its sizes. Each name in sets 1 and 2 gets a V_ prefix instead of @.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CatalogID","CatalogID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Content","Content",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ContractCode","ContractCode",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("ContractID","ContractID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("ContractName","ContractName",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("ContractType","ContractType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
			// The two flags are single Char columns here, where SQL Server uses Bit and the
			// generic set uses Boolean.
			OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted","IsDeleted",OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("IsShow","IsShow",OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime","UpdateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID","UpdatorID",OracleType.Number,8));
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogID","CatalogID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Content","Content",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ContractCode","ContractCode",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ContractName","ContractName",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ContractType","ContractType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted","IsDeleted",OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow","IsShow",OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime","UpdateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID","UpdatorID",OracleType.Number,8));
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_ContractID","ContractID",OracleType.Number,8));
			// The generic sets use DbType with unprefixed names in all three sets, so set 1
			// differs from set 0 only by dropping ContractID.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CatalogID","CatalogID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Content","Content",DbType.String,1024));
			DBMapping[0].Add(new DBMapping("ContractCode","ContractCode",DbType.String,128));
			DBMapping[0].Add(new DBMapping("ContractID","ContractID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("ContractName","ContractName",DbType.String,256));
			DBMapping[0].Add(new DBMapping("ContractType","ContractType",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("IsDeleted","IsDeleted",DbType.Boolean,1));
			DBMapping[0].Add(new DBMapping("IsShow","IsShow",DbType.Boolean,1));
			DBMapping[0].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[0].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CatalogID","CatalogID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Content","Content",DbType.String,1024));
			DBMapping[1].Add(new DBMapping("ContractCode","ContractCode",DbType.String,128));
			DBMapping[1].Add(new DBMapping("ContractName","ContractName",DbType.String,256));
			DBMapping[1].Add(new DBMapping("ContractType","ContractType",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("IsDeleted","IsDeleted",DbType.Boolean,1));
			DBMapping[1].Add(new DBMapping("IsShow","IsShow",DbType.Boolean,1));
			DBMapping[1].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[1].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("ContractID","ContractID",DbType.Int64,8));
		}
		/// <summary>
		/// 按实体编号获取数据得到实体信息。
		/// </summary>
		/// <param name="entityID">实体编号</param>
		/// <returns>数据实体</returns>
		public virtual D_ContractInfoEntity GetD_ContractInfoEntityByID(string entityID)
		{
			// The new entity carries only EntityID. Whatever the read sets on this same instance
			// is what the caller gets back.
			D_ContractInfoEntity item=new D_ContractInfoEntity();
			item.EntityID=entityID ;
			// This is a virtual call: on a D_ContractInfoDBO it runs the override with the
			// CatalogID procedure, not the branch below.
			GetD_ContractInfoEntity(item);
			return item;
		}
		public virtual void GetD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			// IsAssignableFrom(typeof(OracleConnection)) is true when the connection's runtime
			// type is OracleConnection or one of its base types. A class derived from
			// OracleConnection fails the test and gets the non-Oracle procedure name. The same
			// test guards every operation in this class.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Oracle procedures live in the PKG_D_CONTRACTINFO package, so the name is
				// package-qualified.
				GetByKey("PKG_D_CONTRACTINFO.GETS_D_CONTRACTINFO", item);
			}
			else
			{
				GetByKey("GetD_ContractInfoEntity", item);
			}
		}
		/// <summary>
		/// 按实体编号删除数据 。
		/// </summary>
		/// <param name="entityID">实体编号</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Mirrors GetD_ContractInfoEntityByID: only EntityID is set before the delete runs.
			D_ContractInfoEntity item=new D_ContractInfoEntity();
			item.EntityID=entityID ;
			// Deletion is keyed through RemoveByKey. D_ContractInfoDBO does not override it, so
			// the connection-type branch still applies.
			RemoveD_ContractInfoEntity(item);
		}
		/// <summary>
		/// delete the object
		/// </summary>
		/// <param name="item">the object you want to delete</param>
		public virtual void RemoveD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				RemoveByKey("PKG_D_CONTRACTINFO.DEL_D_CONTRACTINFO", item);
			}
			else
			{
				RemoveByKey("DeleteD_ContractInfoEntity", item);
			}
		}
		/// <summary>
		/// create a new object
		/// </summary>
		/// <param name="item">the object you want to create</param>
		public virtual void InsertD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// D_ContractInfoDBO overrides insert, so this branch is reached only on an
				// instance whose type does not override the method.
				InsertEntity("PKG_D_CONTRACTINFO.INS_D_CONTRACTINFO", item);
			}
			else
			{
				InsertEntity("InsertD_ContractInfoEntity", item); 
			}
		}
		/// <summary>
		/// updte the object
		/// </summary>
		/// <param name="item">the object you want to update</param>
		public virtual void UpdateD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// As with insert, D_ContractInfoDBO replaces this update with its own procedure
				// call.
				UpdateByKey("PKG_D_CONTRACTINFO.UPD_D_CONTRACTINFO", item);
			}
			else
			{
				UpdateByKey("UpdateD_ContractInfoEntity", item);
			}
		}
		/// <summary>
		/// 得到集合数据
		/// </summary>
		/// <param name="args">集合描述信息</param>
		/// <returns>返回的Entity集合</returns>
		public virtual List<D_ContractInfoEntity> GetD_ContractInfoCollection(Dictionary<string, object> args)
		{		
			// The empty entity goes to GetAllBySP together with args. Args is passed on unchanged,
			// with no check here for null or empty.
			D_ContractInfoEntity item=new D_ContractInfoEntity();
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// The direct cast throws InvalidCastException if the helper returns a non-null
				// object that is not a List<D_ContractInfoEntity>. A null result passes through as
				// null.
				return (List<D_ContractInfoEntity>)GetAllBySP("PKG_D_CONTRACTINFO.GETM_D_CONTRACTINFO" , item , args);
			}
			else
			{
				return (List<D_ContractInfoEntity>)GetAllBySP("GetD_ContractInfoCollection" , item , args);
			}
		}
	}
}
