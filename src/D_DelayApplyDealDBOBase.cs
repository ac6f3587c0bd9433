/*
    *D层说明：
    *1.包含了基本的GET，INSERT，UPDATE，REMOVE方法
    */
using System;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Data;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Holds column and parameter mapping tables for three provider kinds, filled in the
	/// constructor. It sends each get, remove, insert, update and list call to the matching DBO
	/// base method, with a stored procedure name chosen by the runtime type of dac.conn.
	/// </summary>
	public class D_DelayApplyDealDBOBase:DBO
	{
		/// <summary>
		/// Fills three mapping sets, SqlDBMapping, OracleDBMapping and the provider-neutral
		/// DBMapping, each at index 0, 1 and 2. All three describe the same twelve columns in the
		/// same alphabetical order with the same sizes. A column added, renamed or resized appears
		/// only in the sets where it is written, so each of the three sets needs the same edit.
		/// </summary>
		public D_DelayApplyDealDBOBase()
		{

			// Index 0 pairs each of the twelve column names with the property of the same name,
			// DealID included, along with its SqlDbType and size.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("AfterStatus","AfterStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("ApplyID","ApplyID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("BeforeStatus","BeforeStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorName","CreatorName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType","CreatorType",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("DealCode","DealCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("DealDesc","DealDesc",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("DealID","DealID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",System.Data.SqlDbType.NVarChar,4000));

			// Index 1 lists the eleven fields other than DealID, under parameter names prefixed
			// with @. The key is left out here and kept on its own in index 2, so the key and the
			// other fields are listed apart.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@AfterStatus","AfterStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@ApplyID","ApplyID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@BeforeStatus","BeforeStatus",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorName","CreatorName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType","CreatorType",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DealCode","DealCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@DealDesc","DealDesc",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",System.Data.SqlDbType.NVarChar,4000));

			// Index 2 holds only the key, DealID, under the parameter name @DealID.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@DealID","DealID",System.Data.SqlDbType.BigInt,8));

			// Oracle counterpart of index 0: the same twelve columns in the same order. The bigint
			// columns become OracleType.Number and the text columns OracleType.NVarChar, keeping
			// the SQL sizes.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("AfterStatus","AfterStatus",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("ApplyID","ApplyID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("BeforeStatus","BeforeStatus",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorName","CreatorName",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType","CreatorType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("DealCode","DealCode",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("DealDesc","DealDesc",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("DealID","DealID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword","Keyword",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));

			// Oracle parameter names carry a V_ prefix instead of @, and as in the SQL set, DealID
			// is left out of index 1.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_AfterStatus","AfterStatus",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ApplyID","ApplyID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BeforeStatus","BeforeStatus",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorName","CreatorName",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType","CreatorType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DealCode","DealCode",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DealDesc","DealDesc",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword","Keyword",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));

			// Oracle key set, holding V_DealID only.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_DealID","DealID",OracleType.Number,8));


			// Provider-neutral set using DbType: Int64 where the SQL set has BigInt, String where
			// it has NVarChar, and DateTime for CreateTime.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("AfterStatus","AfterStatus",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("ApplyID","ApplyID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("BeforeStatus","BeforeStatus",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CreatorName","CreatorName",System.Data.DbType.String,256));
			DBMapping[0].Add(new DBMapping("CreatorType","CreatorType",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("DealCode","DealCode",System.Data.DbType.String,128));
			DBMapping[0].Add(new DBMapping("DealDesc","DealDesc",System.Data.DbType.String,1024));
			DBMapping[0].Add(new DBMapping("DealID","DealID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[0].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));

			// Unlike the SQL and Oracle sets, index 1 here uses the bare column names with no
			// prefix, and it still leaves DealID out.
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("AfterStatus","AfterStatus",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("ApplyID","ApplyID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("BeforeStatus","BeforeStatus",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CreatorName","CreatorName",System.Data.DbType.String,256));
			DBMapping[1].Add(new DBMapping("CreatorType","CreatorType",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("DealCode","DealCode",System.Data.DbType.String,128));
			DBMapping[1].Add(new DBMapping("DealDesc","DealDesc",System.Data.DbType.String,1024));
			DBMapping[1].Add(new DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[1].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));

			// Neutral key set with DealID alone, again without a prefix.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("DealID","DealID",System.Data.DbType.Int64,8));

		
		}


		/// <summary>
		/// 通过ID得到已有的D_DelayApplyDealEntity对象实例所在行的记录。
		/// </summary>
		///<param name="entityID">D_DelayApplyDealEntity的ID</param>
		public virtual BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity GetD_DelayApplyDealEntityByID(string entityID)
		{
			// Builds an entity that carries only the ID and passes it to
			// GetD_DelayApplyDealEntity. That method returns nothing, so the same instance is
			// returned here and its other fields hold whatever the lookup wrote into it.
			BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity order=new BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity();
			order.EntityID=entityID;
			GetD_DelayApplyDealEntity(order);
			return order;
		}

		/// <summary>
		/// 得到已有的D_DelayApplyDealEntity对象实例所在行的记录。
		/// </summary>
		///<param name="item">D_DelayApplyDealEntity</param>
		public virtual void GetD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item)
		{
			// IsAssignableFrom is true when the runtime type of dac.conn is OracleConnection; then
			// the packaged Oracle procedure name is used, otherwise the plain procedure name.
			// GetByKey receives item itself, so the caller reads the result from item. A null dac
			// or dac.conn throws here before any database call.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				base.GetByKey("PKG_D_DELAYAPPLYDEAL.GETS_D_DELAYAPPLYDEAL", item);
			else
				base.GetByKey("GetD_DelayApplyDealEntity",item);
		}

		/// <summary>
		/// 通过ID删除已有的D_DelayApplyDealEntity对象实例在数据库中对应的记录
		/// </summary>
		///<param name="entityID">D_DelayApplyDealEntity的ID</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// The remove path takes an entity, not an ID, so a throwaway entity holding just
			// EntityID is built for it.
			BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity order=new BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity();
			order.EntityID=entityID;
			RemoveD_DelayApplyDealEntity(order);
		}

		/// <summary>
		/// 删除已有的D_DelayApplyDealEntity对象实例在数据库中对应的记录
		/// </summary>
		///<param name="item">D_DelayApplyDealEntity</param>
		public virtual void RemoveD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item)
		{
			// Uses the same connection-type test as the get path. The Oracle branch names the
			// package delete procedure and the other branch names the delete procedure.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				base.RemoveByKey("PKG_D_DELAYAPPLYDEAL.DEL_D_DELAYAPPLYDEAL", item);
			else
				base.RemoveByKey("DeleteD_DelayApplyDealEntity",item);
		}
		/// <summary>
		/// 插入一个数据到数据库中（对应D_DelayApplyDealEntity）
		/// </summary>
		///<param name="item">D_DelayApplyDealEntity</param>
		public virtual void InsertD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item)
		{
			// Chooses the insert procedure the same way. The method returns nothing, so any value
			// the insert writes back is found on the item that was passed in.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				base.InsertEntity("PKG_D_DELAYAPPLYDEAL.INS_D_DELAYAPPLYDEAL", item);
			else
				base.InsertEntity("InsertD_DelayApplyDealEntity",item);
		}
		/// <summary>
		/// 更新一个D_DelayApplyDealEntity对象实例到数据库中
		/// </summary>
		///<param name="item">D_DelayApplyDealEntity</param>
		public virtual void UpdateD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item)
		{
			// Update follows the same two-way choice of procedure name and passes item unchanged
			// to UpdateByKey.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				base.UpdateByKey("PKG_D_DELAYAPPLYDEAL.UPD_D_DELAYAPPLYDEAL", item);
			else
				base.UpdateByKey("UpdateD_DelayApplyDealEntity",item);
		}

		/// <summary>
		/// 解析D_DelayApplyDealCollection
		/// </summary>
		///<param name="args">查询参数</param>
		public virtual List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity> GetD_DelayApplyDealCollection(Dictionary<string,object> args)
		{
			// condibo is a fresh entity with no values set here, so the filter values supplied by
			// this call are the ones in args.
			BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity condibo=new BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity();
			// The object GetAllBySP returns is cast to a list of this entity type. By C# cast
			// rules, a non-null result of any other type throws InvalidCastException here.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				return (List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity>)base.GetAllBySP("PKG_D_DELAYAPPLYDEAL.GETM_D_DELAYAPPLYDEAL",condibo,args);
			else
				return (List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity>)base.GetAllBySP("GetD_DelayApplyDealCollection",condibo,args);
		}
	}

	/// <summary>
	/// Concrete DBO that the service classes create for each call. Its base constructor runs first
	/// and fills the mapping sets, then the dac constructor sets the data access object that every
	/// provider check reads.
	/// </summary>
	public class D_DelayApplyDealDBO:D_DelayApplyDealDBOBase
	{
		/// <summary>
		/// Leaves dac as the base classes leave it. Each data method dereferences dac.conn, so dac
		/// has to be set before any of them is called.
		/// </summary>
		public D_DelayApplyDealDBO()
		{
		}
		
		/// <summary>
		/// 通过参数传递数据库访问对象
		/// </summary>
		///<param name="dac">数据库访问对象</param>
		public D_DelayApplyDealDBO(DataAccess dac)
		{
			// Stores the caller's DataAccess, so this DBO works through the same connection object
			// the calling service holds.
			this.dac=dac;
		}
	}
}
