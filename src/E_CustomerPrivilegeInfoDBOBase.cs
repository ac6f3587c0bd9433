/*
 * Maps the fifteen columns of the privilege info table to parameters and picks the stored
 * procedure used to read, delete, insert, update and list its rows. The constructor fills slots 0,
 * 1 and 2 of three mapping arrays: one with SqlDbType, one with OracleType and one with the
 * generic DbType. Each data method checks the runtime type of dac.conn, picks an Oracle package
 * procedure or a plain procedure name, and hands that name and the entity to an inherited helper.
 * The entity-ID methods only build an entity carrying the ID and forward it. dac must be set
 * before any data method runs, because each one reads dac.conn.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OracleClient;

//业务实体引用
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 实体类E_CustomerPrivilegeInfo(客户权限信息表)的数据库的基本操作类,此为自动生成类,请不要直接使用本类,请使用业务调用更高层的类或直接使用数据库操作类(E_CustomerPrivilegeInfoDBO)
	/// </summary>
	public class E_CustomerPrivilegeInfoDBOBase : BelriFen.FrameWork.DAService.DBO
    {
        /// <summary>
        /// E_CustomerPrivilegeInfoDBOBase构造函数
        /// </summary>
        public E_CustomerPrivilegeInfoDBOBase()
            : base()
        {            
 			#region SQL域映射初始化
			// Slot 0 lists all fifteen columns, including PrivilegeID, with the first argument
			// equal to the column name. The later slots differ only in which columns they carry
			// and in how that first argument is spelled.
			SqlDBMapping[0]= new BelriFen.FrameWork.DAService.DBMappingCollection();
			// Each mapping passes a name, a column, a SqlDbType and a size. The second argument
			// stays the bare column name in every slot of every array, while the first argument
			// gains a prefix in some slots.
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Code","Code",System.Data.SqlDbType.NVarChar,128));
			// Each column keeps the same size in all three arrays (Code 128, each DateTime column
			// 21, each BigInt column 8), so a size changed in one array should be changed in the
			// matching entries of the other two.
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			// CreatorID, ModuleID, PrivilegeID and PrivilegeType are BigInt here. They are
			// OracleType.Number in the Oracle arrays and DbType.Int64 in the generic ones.
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("DefaultValue","DefaultValue",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("EndTime","EndTime",System.Data.SqlDbType.DateTime,21));
			// IsValid is Bit here, OracleType.Char with size 1 in the Oracle arrays and
			// DbType.Boolean in the generic arrays, so the same flag has three different provider
			// types.
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("IsValid","IsValid",System.Data.SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ModuleID","ModuleID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("PrivilegeDesc","PrivilegeDesc",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("PrivilegeID","PrivilegeID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("PrivilegeName","PrivilegeName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("PrivilegeType","PrivilegeType",System.Data.SqlDbType.BigInt,8));
			// Remark has the largest size of any column, 4000, and it is the same in all three
			// arrays.
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
			// SortNo is the only 32-bit integer column: Int here, and Int32 in both the Oracle and
			// the generic arrays, with size 4.
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("SortNo","SortNo",System.Data.SqlDbType.Int,4));
			SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("StartTime","StartTime",System.Data.SqlDbType.DateTime,21));

			// Slot 1 repeats slot 0 without PrivilegeID, which leaves fourteen entries. Each first
			// argument carries the @ prefix that SQL Server uses for parameter names, and the
			// column name stays unprefixed.
			SqlDBMapping[1]= new BelriFen.FrameWork.DAService.DBMappingCollection();
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Code","Code",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@DefaultValue","DefaultValue",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@EndTime","EndTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@IsValid","IsValid",System.Data.SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ModuleID","ModuleID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@PrivilegeDesc","PrivilegeDesc",System.Data.SqlDbType.NVarChar,1024));
			// PrivilegeID would fall between PrivilegeDesc and PrivilegeName; it is the only
			// column of slot 0 missing from this slot.
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@PrivilegeName","PrivilegeName",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@PrivilegeType","PrivilegeType",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@SortNo","SortNo",System.Data.SqlDbType.Int,4));
			SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@StartTime","StartTime",System.Data.SqlDbType.DateTime,21));

			// Slot 2 holds PrivilegeID alone, so slots 1 and 2 together cover exactly the fifteen
			// columns of slot 0, with no column in both.
			SqlDBMapping[2]= new BelriFen.FrameWork.DAService.DBMappingCollection();
			// The parameter name here keeps the same @ prefix style as slot 1, @PrivilegeID.
			SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@PrivilegeID","PrivilegeID",System.Data.SqlDbType.BigInt,8));

			#endregion

			#region Oracle域映射初始化
			// The Oracle arrays follow the SQL arrays entry for entry, in the same alphabetical
			// column order. They swap SqlDbType for OracleType and keep every size.
			OracleDBMapping[0]= new BelriFen.FrameWork.DAService.DBMappingCollection();
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Code","Code",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
			// The size 8 is copied from the BigInt entry even though the type is OracleType.Number
			// here, in line with the rule that sizes match across arrays.
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("DefaultValue","DefaultValue",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("EndTime","EndTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("IsValid","IsValid",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Keyword","Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ModuleID","ModuleID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("PrivilegeDesc","PrivilegeDesc",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("PrivilegeID","PrivilegeID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("PrivilegeName","PrivilegeName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("PrivilegeType","PrivilegeType",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			// SortNo becomes OracleType.Int32, the only Oracle entry that is not Number, NVarChar,
			// DateTime or Char.
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("SortNo","SortNo",System.Data.OracleClient.OracleType.Int32,4));
			OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("StartTime","StartTime",System.Data.OracleClient.OracleType.DateTime,21));

			// Oracle slot 1 puts a V_ prefix on each first argument where the SQL version uses @.
			// Otherwise it matches SQL slot 1: fourteen entries with no PrivilegeID.
			OracleDBMapping[1]= new BelriFen.FrameWork.DAService.DBMappingCollection();
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Code","Code",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_DefaultValue","DefaultValue",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_EndTime","EndTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_IsValid","IsValid",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Keyword","Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ModuleID","ModuleID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_PrivilegeDesc","PrivilegeDesc",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_PrivilegeName","PrivilegeName",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_PrivilegeType","PrivilegeType",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_SortNo","SortNo",System.Data.OracleClient.OracleType.Int32,4));
			OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_StartTime","StartTime",System.Data.OracleClient.OracleType.DateTime,21));

			// Oracle slot 2 again carries only PrivilegeID, here named V_PrivilegeID, to match the
			// V_ style of slot 1.
			OracleDBMapping[2]= new BelriFen.FrameWork.DAService.DBMappingCollection();
			OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_PrivilegeID","PrivilegeID",System.Data.OracleClient.OracleType.Number,8));

			#endregion

			#region 域映射初始化
			// The generic arrays keep the same column order and sizes. They map NVarChar to
			// String, BigInt to Int64, Int to Int32, Bit to Boolean, and DateTime to DateTime.
			DBMapping[0]= new  BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Code","Code",System.Data.DbType.String,128));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("DefaultValue","DefaultValue",System.Data.DbType.String,256));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("EndTime","EndTime",System.Data.DbType.DateTime,21));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("IsValid","IsValid",System.Data.DbType.Boolean,1));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ModuleID","ModuleID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("PrivilegeDesc","PrivilegeDesc",System.Data.DbType.String,1024));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("PrivilegeID","PrivilegeID",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("PrivilegeName","PrivilegeName",System.Data.DbType.String,256));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("PrivilegeType","PrivilegeType",System.Data.DbType.Int64,8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("SortNo","SortNo",System.Data.DbType.Int32,4));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("StartTime","StartTime",System.Data.DbType.DateTime,21));

			// Unlike slot 1 of the two provider arrays, this slot keeps the bare column name as
			// its first argument, with no @ or V_ prefix. Like them, it leaves out PrivilegeID.
			DBMapping[1]= new  BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Code","Code",System.Data.DbType.String,128));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("DefaultValue","DefaultValue",System.Data.DbType.String,256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("EndTime","EndTime",System.Data.DbType.DateTime,21));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("IsValid","IsValid",System.Data.DbType.Boolean,1));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ModuleID","ModuleID",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("PrivilegeDesc","PrivilegeDesc",System.Data.DbType.String,1024));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("PrivilegeName","PrivilegeName",System.Data.DbType.String,256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("PrivilegeType","PrivilegeType",System.Data.DbType.Int64,8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("SortNo","SortNo",System.Data.DbType.Int32,4));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("StartTime","StartTime",System.Data.DbType.DateTime,21));

			// Generic slot 2 holds PrivilegeID alone and unprefixed, which keeps the same split
			// between slots 1 and 2 as the other arrays.
			DBMapping[2]= new  BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("PrivilegeID","PrivilegeID",System.Data.DbType.Int64,8));

			#endregion

        }

		/// <summary>
		/// GetE_CustomerPrivilegeInfoEntityByID
		/// </summary>	
		/// <param name="entityID">实体的唯一标识</param>			
		/// <returns>E_CustomerPrivilegeInfoEntity实体</returns>	
		public virtual BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity GetE_CustomerPrivilegeInfoEntityByID(string entityID)
		{
			// A new entity carries the lookup, and only its EntityID is set before the call. For
			// example, an ID of "5" becomes item.EntityID = "5", and the item goes to the getter
			// unchanged otherwise.
			BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity item = new BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity();

				item.EntityID = entityID;
			// The getter returns void, so any data it loads can reach the caller only through this
			// same item instance, which is then returned.
			GetE_CustomerPrivilegeInfoEntity(item);

            return item;
		}

		/// <summary>
		/// GetE_CustomerPrivilegeInfoEntity
		/// </summary>		
		/// <param name="item">E_CustomerPrivilegeInfoEntity实体</param>			
		public virtual void GetE_CustomerPrivilegeInfoEntity(BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity item)
		{
			// IsAssignableFrom is true when the connection's runtime type is OracleConnection or
			// one of its base types. In that case the method names a procedure inside the
			// PKG_E_CUSTOMERPRIVILEGEINFO package, and otherwise a plain procedure name. For
			// example, an OracleConnection selects
			// PKG_E_CUSTOMERPRIVILEGEINFO.GETS_E_CUSTOMERPRIVILEGEINFO, while a connection type
			// outside OracleConnection's ancestry selects GetE_CustomerPrivilegeInfoEntity.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			    base.GetByKey("PKG_E_CUSTOMERPRIVILEGEINFO.GETS_E_CUSTOMERPRIVILEGEINFO", item);
            else
			    base.GetByKey("GetE_CustomerPrivilegeInfoEntity", item);
		}	
		/// <summary>
		/// RemoveE_CustomerPrivilegeInfoEntityByID
		/// </summary>	
		/// <param name="entityID">实体的唯一标识</param>			
		public virtual void RemoveEntityByID(string entityID)
		{
			// This builds an entity that holds only the ID, like the getter by ID, and forwards
			// it. The method returns nothing, so a failed delete can reach the caller only as an
			// exception.
			BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity item = new BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity();

				item.EntityID = entityID;
			RemoveE_CustomerPrivilegeInfoEntity(item);
		}

		/// <summary>
		/// RemoveE_CustomerPrivilegeInfoEntity
		/// </summary>		
		/// <param name="item">E_CustomerPrivilegeInfoEntity实体</param>			
		public virtual void RemoveE_CustomerPrivilegeInfoEntity(BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity item)
		{
			// The same connection test as in the getter picks the package's
			// DEL_E_CUSTOMERPRIVILEGEINFO for Oracle and DeleteE_CustomerPrivilegeInfoEntity for
			// other connections.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			    base.RemoveByKey("PKG_E_CUSTOMERPRIVILEGEINFO.DEL_E_CUSTOMERPRIVILEGEINFO", item);
            else
			    base.RemoveByKey("DeleteE_CustomerPrivilegeInfoEntity", item);
		}
        /// <summary>
		/// InsertE_CustomerPrivilegeInfoEntity
		/// </summary>		
		/// <param name="item">E_CustomerPrivilegeInfoEntity实体</param>			
		public virtual void InsertE_CustomerPrivilegeInfoEntity(BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity item)
		{
			// Oracle connections select the package's INS_E_CUSTOMERPRIVILEGEINFO and other
			// connections select InsertE_CustomerPrivilegeInfoEntity. The item is passed on
			// without this method changing it.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			    base.InsertEntity("PKG_E_CUSTOMERPRIVILEGEINFO.INS_E_CUSTOMERPRIVILEGEINFO", item);
            else
			    base.InsertEntity("InsertE_CustomerPrivilegeInfoEntity", item);
		}
		
		/// <summary>
		/// UpdateE_CustomerPrivilegeInfoEntity
		/// </summary>		
		/// <param name="item">E_CustomerPrivilegeInfoEntity实体</param>		
		public virtual void UpdateE_CustomerPrivilegeInfoEntity(BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity item)
		{
			// Oracle connections select the package's UPD_E_CUSTOMERPRIVILEGEINFO and other
			// connections select UpdateE_CustomerPrivilegeInfoEntity. The item goes through as
			// received.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			    base.UpdateByKey("PKG_E_CUSTOMERPRIVILEGEINFO.UPD_E_CUSTOMERPRIVILEGEINFO", item);
            else
			    base.UpdateByKey("UpdateE_CustomerPrivilegeInfoEntity", item);
		}

		/// <summary>
		/// GetE_CustomerPrivilegeInfoCollection
		/// </summary>
		/// <param name="args">查询参数</param>
		/// <returns>E_CustomerPrivilegeInfoEntity的泛型集合</returns>
		public virtual List<BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity> GetE_CustomerPrivilegeInfoCollection(Dictionary<string, object> args)
		{
			// An empty entity is passed along with args. This method sets none of its fields, so
			// the query arguments travel only in args.
			BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity item = new BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity();
			
			// Oracle connections select the package's GETM_E_CUSTOMERPRIVILEGEINFO. The cast
			// through object compiles whatever type GetAllBySP is declared to return. At run time
			// it throws InvalidCastException unless the returned object is a List of this entity
			// type, and a null result passes through as null.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			    return (List<BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity>)(object)base.GetAllBySP("PKG_E_CUSTOMERPRIVILEGEINFO.GETM_E_CUSTOMERPRIVILEGEINFO", item,args);
            else
            	return (List<BelriFen.Obrenix.BusinessEntity.E_CustomerPrivilegeInfoEntity>)(object)base.GetAllBySP("GetE_CustomerPrivilegeInfoCollection", item, args);
            
		}
    }
}
