/*
 * Describes how user-role fields map to SQL Server, Oracle and provider-neutral parameters, and
 * picks the stored procedure for each get, remove, insert, update and query from the type of
 * dac.conn. The constructor fills three mapping slots per provider: slot 0 lists all seven fields
 * by column name, slot 1 lists the parameter names of every field except SetID, and slot 2 holds
 * SetID alone. Each data method passes a procedure name and the entity to an inherited DBO helper
 * such as GetByKey, RemoveByKey, InsertEntity, UpdateByKey or GetAllBySP. Oracle connections use
 * procedures in the PKG_S_USERROLEINFO package, and any other connection uses plainly named
 * procedures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	///S_UserRoleInfo数据访问对象基类(S_UserRoleInfoDBOBase)
	/// </summary>
		public class S_UserRoleInfoDBOBase:DBO
	{
		#region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
		public S_UserRoleInfoDBOBase()
		{
            // SQLServer
            SqlDBMapping[0] = new DBMappingCollection();
            // Each entry pairs a database-side name with the entity property name, a SQL Server
            // type and a size: 21 for DateTime, 8 for BigInt, and the NVarChar lengths 4000 and
            // 128.
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("RoleID", "RoleID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("SetCode", "SetCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("SetID", "SetID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("UserID", "UserID", SqlDbType.BigInt, 8));

            SqlDBMapping[1] = new DBMappingCollection();
            // Same fields again, with @-prefixed names as used for SQL Server parameters; SetID is
            // left out of this slot.
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@RoleID", "RoleID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@SetCode", "SetCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@UserID", "UserID", SqlDbType.BigInt, 8));

            SqlDBMapping[2] = new DBMappingCollection();
            // SetID is kept apart from the other fields in a slot of its own.
            SqlDBMapping[2].Add(new SqlDBMapping("@SetID", "SetID", SqlDbType.BigInt, 8));

            // Oracle
            OracleDBMapping[0] = new DBMappingCollection();
            // The Oracle slots mirror the SQL Server ones, using Number for the 64-bit integer
            // fields.
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("RoleID", "RoleID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("SetCode", "SetCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("SetID", "SetID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("UserID", "UserID", OracleType.Number, 8));

            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle parameter names use the V_ prefix instead of @.
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RoleID", "RoleID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SetCode", "SetCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UserID", "UserID", OracleType.Number, 8));

            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_SetID", "SetID", OracleType.Number, 8));

            // Common
            DBMapping[0] = new DBMappingCollection();
            // The provider-neutral slots use DbType values and keep unprefixed names in slot 1 as
            // well as slot 0.
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("RoleID", "RoleID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("SetCode", "SetCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("SetID", "SetID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("UserID", "UserID", DbType.Int64, 8));

            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("RoleID", "RoleID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("SetCode", "SetCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("UserID", "UserID", DbType.Int64, 8));

            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("SetID", "SetID", DbType.Int64, 8));
		}

		#endregion

		#region 数据库操作方法

/// <summary>
        ///获取(S_UserRoleInfo)业务实体
        /// </summary>
        public virtual S_UserRoleInfoEntity GetS_UserRoleInfoEntityByID(string entityID)
        {
            // Only the key is set. GetS_UserRoleInfoEntity fills this instance in place, and the
            // same object is returned.
            S_UserRoleInfoEntity item = new S_UserRoleInfoEntity();
            item.EntityID = entityID;
            GetS_UserRoleInfoEntity(item);
            return (S_UserRoleInfoEntity)item;
        }
      

		/// <summary>
		///获取(S_UserRoleInfo)业务实体
        /// </summary>
		public virtual void GetS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
		{
            // True when the connection's runtime type is OracleConnection. Any other connection,
            // such as a SqlConnection, takes the else branch and the non-package procedure name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                GetByKey("PKG_S_USERROLEINFO.GETS_S_USERROLEINFO", item);
            }
            else
            {
                GetByKey("GetS_UserRoleInfoEntity", item);
            }
        }
		/// <summary>
		///删除数据库中相关记录
        ///实体的entityID由调用者传入(S_UserRoleInfo)
        /// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
            // Builds a key-only entity so that removal goes through the same entity-based routing.
            S_UserRoleInfoEntity item = new S_UserRoleInfoEntity();
            item.EntityID = entityID;
            RemoveS_UserRoleInfoEntity(item);
        }
        /// <summary>
		///删除相关业务实体数据(S_UserRoleInfo)
		/// </summary>
		public virtual void RemoveS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
		{
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_S_USERROLEINFO.DEL_S_USERROLEINFO", item);
            }
            else
            {
                RemoveByKey("DeleteS_UserRoleInfoEntity", item);
            }
		}
		/// <summary>
		///插入相关业务实体数据
        ///实体的entityID被提前获得
		/// </summary>
		public virtual void InsertS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
		{
            // S_UserRoleInfoDBO overrides this method, so an instance of that class never reaches
            // these two procedure names.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_S_USERROLEINFO.INS_S_USERROLEINFO", item);
            }
            else
            {
                InsertEntity("InsertS_UserRoleInfoEntity", item);
            }
		}
		/// <summary>
		///更新相关业务实体数据(S_UserRoleInfo)
		/// </summary>
		public virtual void UpdateS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
		{
            // Same routing as the other methods: the package procedure for Oracle, the named
            // procedure otherwise.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_S_USERROLEINFO.UPD_S_USERROLEINFO", item);
            }
            else
            {
                UpdateByKey("UpdateS_UserRoleInfoEntity", item);
            }
		}
        /// <summary>
		///获得(S_UserRoleInfo)业务实体集合
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<S_UserRoleInfoEntity> GetS_UserRoleInfoCollection(Dictionary<string, object> args)
		{
            // A blank entity is passed along with args to GetAllBySP, and the result is cast to
            // the typed list. The cast throws if a non-null collection of another type comes back.
            S_UserRoleInfoEntity item = new S_UserRoleInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return (List<S_UserRoleInfoEntity>)GetAllBySP("PKG_S_USERROLEINFO.GETM_S_USERROLEINFO", item, args);
            }
            else
            {
                return (List<S_UserRoleInfoEntity>)GetAllBySP("GetS_UserRoleInfoCollection", item, args);
            }
		}
		#endregion
	}
}
