/* -------------------------------------------------------------------
 * 生成时间：2015/11/27 15:13:26
 * 本代码此文件命名前缀为 E 的数据对象表示系统重构后业务对象，
 * 主要用于企业版和集团版，注意代码命名空间归属。
 * 业务中心-- E_CustomerRoleMappingDBOBase.cs
 * -------------------------------------------------------------------*/
using System;
using System.Data;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// E_CustomerRoleMappingDBOBase 的摘要说明。
	/// </summary>
	public class E_CustomerRoleMappingDBOBase : DBO
	{
		/// <summary>
		/// The constructor fills three parallel groups of mapping sets: SqlDBMapping with SQL
		/// Server types, OracleDBMapping with OracleClient types, and DBMapping with
		/// provider-neutral DbType values. Each group uses the same three slots and lists the
		/// columns under the same second name. A column added to the table therefore has to be
		/// added to every matching slot in all three groups to keep them aligned.
		/// </summary>
		public E_CustomerRoleMappingDBOBase()
		{
			// Slot 0 lists all eight columns, MappingID included, under unprefixed names that
			// match the plain column names.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID","CustomerID",System.Data.SqlDbType.BigInt,8));
			// Keyword and Remark are the only NVarChar columns, with 1024 and 4000 as their last
			// argument. The same two numbers repeat in the Oracle and DbType groups.
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("MappingID","MappingID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("RoleID","RoleID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("SortNo","SortNo",System.Data.SqlDbType.Int,4));
			// Slot 1 holds the seven non-key columns, with an @ prefix on the first name.
			// MappingID is left out, so this slot never supplies a value for it.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID","CustomerID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@RoleID","RoleID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@SortNo","SortNo",System.Data.SqlDbType.Int,4));
			// Slot 2 holds MappingID alone, the one column that slot 1 leaves out, so key-only
			// calls have a set with nothing but the key.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@MappingID","MappingID",System.Data.SqlDbType.BigInt,8));
			// The Oracle sets mirror the SQL Server ones column for column. They map the BigInt
			// columns to OracleType.Number and SortNo to Int32.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID","CustomerID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword","Keyword",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("MappingID","MappingID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("RoleID","RoleID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("SortNo","SortNo",OracleType.Int32,4));
			OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names use a V_ prefix where SQL Server uses @, so the same entity
			// field, for example CreatorID, is bound as @CreatorID on one database and V_CreatorID
			// on the other.
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID","CustomerID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword","Keyword",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RoleID","RoleID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo","SortNo",OracleType.Int32,4));
			// As in the SQL Server group, Oracle slot 2 carries only the key, here as V_MappingID.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_MappingID","MappingID",OracleType.Number,8));
			// The DbType sets keep unprefixed names in all three slots. They map BigInt columns to
			// Int64, NVarChar columns to String and SortNo to Int32.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CustomerID","CustomerID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Keyword","Keyword",DbType.String,1024));
			DBMapping[0].Add(new DBMapping("MappingID","MappingID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[0].Add(new DBMapping("RoleID","RoleID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("SortNo","SortNo",DbType.Int32,4));
			// DBMapping slot 1 drops MappingID, which keeps it in line with slot 1 of the other
			// two groups.
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CustomerID","CustomerID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Keyword","Keyword",DbType.String,1024));
			DBMapping[1].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[1].Add(new DBMapping("RoleID","RoleID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("SortNo","SortNo",DbType.Int32,4));
			// DBMapping slot 2 again carries only MappingID.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("MappingID","MappingID",DbType.Int64,8));
		}

		#region E_CustomerRoleMapping操作

		/// <summary>
		/// 查询Entity
		/// </summary>
		public virtual E_CustomerRoleMappingEntity GetE_CustomerRoleMappingEntityByID(string entityID)
		{
			// The new entity carries only EntityID. GetE_CustomerRoleMappingEntity returns void,
			// so the lookup can hand back its data only through this same instance, which is then
			// returned to the caller.
			E_CustomerRoleMappingEntity item = new E_CustomerRoleMappingEntity();
			item.EntityID = entityID;
			// Like every data method here, the call chooses between the PKG_E_CUSTOMERROLEMAPPING
			// package procedure and the plain stored procedure by the runtime type of dac.conn.
			GetE_CustomerRoleMappingEntity(item);
			return item;
		}
		
		/// <summary>
		/// 查询Entity
		/// </summary>
		public virtual void GetE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item)
		{
			//根据不同的数据库执行不同的存储过程
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				//存储过程
				GetByKey("PKG_E_CUSTOMERROLEMAPPING.GETS_E_CUSTOMERROLEMAPPING",item);
			}
			else
			{
				//存储过程
				GetByKey("GetE_CustomerRoleMappingEntity",item);
			}
		}
		
        /// <summary>
		/// 删除实体
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Removing by ID builds an entity whose only set value is EntityID, so RemoveByKey has
			// just the key to work with.
			E_CustomerRoleMappingEntity item = new E_CustomerRoleMappingEntity();
			item.EntityID = entityID;
			// The delegated call picks the Oracle or non-Oracle delete procedure in the same way
			// as the lookup does.
			RemoveE_CustomerRoleMappingEntity(item);
		}
		
		/// <summary>
		/// 删除实体
		/// </summary>
		public virtual void RemoveE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item)
		{
			//根据不同的数据库执行不同的存储过程
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				//存储过程
				RemoveByKey("PKG_E_CUSTOMERROLEMAPPING.DEL_E_CUSTOMERROLEMAPPING",item);
			}
			else
			{
				//存储过程
				RemoveByKey("DeleteE_CustomerRoleMappingEntity",item);
			}
		}
		
        /// <summary>
		/// 增加实体
		/// </summary>
		public virtual void InsertE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item)
		{
			//根据不同的数据库执行不同的存储过程
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				//存储过程
				InsertEntity("PKG_E_CUSTOMERROLEMAPPING.INS_E_CUSTOMERROLEMAPPING",item);
			}
			else
			{
				//存储过程
				InsertEntity("InsertE_CustomerRoleMappingEntity",item);
			}
		}

        /// <summary>
		/// 修改实体
		/// </summary>
		public virtual void UpdateE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item)
		{
			//根据不同的数据库执行不同的存储过程
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				//存储过程
				UpdateByKey("PKG_E_CUSTOMERROLEMAPPING.UPD_E_CUSTOMERROLEMAPPING",item);
			}
			else
			{
				//存储过程
				UpdateByKey("UpdateE_CustomerRoleMappingEntity",item);
			}
		}
		
		/// <summary>
		/// 获得实体列表
		/// </summary>
		public virtual  List<E_CustomerRoleMappingEntity> GetE_CustomerRoleMappingCollection(Dictionary<string,object> args)
		{
			// This entity holds no values; it is passed to GetAllBySP only alongside args. The
			// Oracle test is true when the runtime type of dac.conn is OracleConnection or a type
			// it derives from; any other connection runs the non-Oracle procedure name. dac and
			// dac.conn must be non-null here, or the test itself throws.
			E_CustomerRoleMappingEntity item = new E_CustomerRoleMappingEntity();
			//根据不同的数据库执行不同的存储过程
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				//存储过程
				return GetAllBySP<E_CustomerRoleMappingEntity>("PKG_E_CUSTOMERROLEMAPPING.GETM_E_CUSTOMERROLEMAPPING",item,args);
			}
			else
			{
				//存储过程
				return GetAllBySP<E_CustomerRoleMappingEntity>("GetE_CustomerRoleMappingCollection",item,args);
			}
				
		}
		#endregion
	}
}
