/*
 * Maps user records between entity fields and database columns or parameters for SQL Server,
 * Oracle and the generic provider, and offers basic single-record and collection operations. The
 * constructor fills three numbered mapping sets per provider. Each public operation then checks
 * the runtime type of dac.conn and calls a helper inherited from DBO with either an Oracle package
 * procedure name or a plain procedure name. The ByID methods build an entity carrying only
 * EntityID and go through the virtual single-item methods, so a derived class's overrides decide
 * the statement actually used. dac must be set before any operation runs.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
  public class S_UserInfoDBOBase : DBO
    {

    #region 构造函数

        /// <summary>
        /// All nine mapping collections are built once per instance, before any query can run.
        /// </summary>
        public S_UserInfoDBOBase()
            : base()
        {
         
            // Set 0 lists all 17 fields under their plain column names, including UserID. Each
            // entry gives a database-side name, a field name, a provider type and a size.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("BuMenID", "BuMenID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("BuMenName", "BuMenName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("CardNo", "CardNo", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("DiquID", "DiquID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsEnable", "IsEnable", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("LoginName", "LoginName", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("Password", "Password", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("UserCode", "UserCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("UserDesc", "UserDesc", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("UserID", "UserID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("UserName", "UserName", System.Data.SqlDbType.NVarChar, 256));
            
         
            // Set 1 holds the same fields with "@"-prefixed parameter names, but leaves out
            // UserID, so it has 16 entries.
            SqlDBMapping[1] = new DBMappingCollection();

            SqlDBMapping[1].Add(new SqlDBMapping("@BuMenID", "BuMenID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@BuMenName", "BuMenName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@CardNo", "CardNo", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@DiquID", "DiquID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsEnable", "IsEnable", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@LoginName", "LoginName", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@Password", "Password", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@UserCode", "UserCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@UserDesc", "UserDesc", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@UserName", "UserName", System.Data.SqlDbType.NVarChar, 256));
            
            // Set 2 holds only UserID, so key-based calls bind just that one parameter.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@UserID", "UserID", System.Data.SqlDbType.BigInt, 8));
            // The Oracle sets mirror the SQL Server ones: set 0 uses plain names, while sets 1 and
            // 2 use a "V_" prefix instead of "@".
            OracleDBMapping[0] = new DBMappingCollection();
          OracleDBMapping[0].Add(new OracleDBMapping("BuMenID", "BuMenID", OracleType.Number, 8));
          OracleDBMapping[0].Add(new OracleDBMapping("BuMenName", "BuMenName", OracleType.NVarChar, 256));
          OracleDBMapping[0].Add(new OracleDBMapping("CardNo", "CardNo", OracleType.NVarChar, 128));
          OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
          OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
          OracleDBMapping[0].Add(new OracleDBMapping("DiquID", "DiquID", OracleType.Number, 8));
          // On Oracle, the flag fields use Char of size 1. SQL Server uses Bit and the generic
          // sets use Boolean.
          OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", OracleType.Char, 1));
          OracleDBMapping[0].Add(new OracleDBMapping("IsEnable", "IsEnable", OracleType.Char, 1));
          OracleDBMapping[0].Add(new OracleDBMapping("LoginName", "LoginName", OracleType.NVarChar, 128));
          OracleDBMapping[0].Add(new OracleDBMapping("Password", "Password", OracleType.NVarChar, 256));
          OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
          OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21));
          OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number, 8));
          OracleDBMapping[0].Add(new OracleDBMapping("UserCode", "UserCode", OracleType.NVarChar, 128));
          OracleDBMapping[0].Add(new OracleDBMapping("UserDesc", "UserDesc", OracleType.NVarChar, 1024));
          OracleDBMapping[0].Add(new OracleDBMapping("UserID", "UserID", OracleType.Number, 8));
          OracleDBMapping[0].Add(new OracleDBMapping("UserName", "UserName", OracleType.NVarChar, 256));
          OracleDBMapping[1] = new DBMappingCollection();
          OracleDBMapping[1].Add(new OracleDBMapping("V_BuMenID", "BuMenID", OracleType.Number, 8));
          OracleDBMapping[1].Add(new OracleDBMapping("V_BuMenName", "BuMenName", OracleType.NVarChar, 256));
          OracleDBMapping[1].Add(new OracleDBMapping("V_CardNo", "CardNo", OracleType.NVarChar, 128));
          OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
          OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
          OracleDBMapping[1].Add(new OracleDBMapping("V_DiquID", "DiquID", OracleType.Number, 8));
          OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", OracleType.Char, 1));
          OracleDBMapping[1].Add(new OracleDBMapping("V_IsEnable", "IsEnable", OracleType.Char, 1));
          OracleDBMapping[1].Add(new OracleDBMapping("V_LoginName", "LoginName", OracleType.NVarChar, 128));
          OracleDBMapping[1].Add(new OracleDBMapping("V_Password", "Password", OracleType.NVarChar, 256));
          OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
          OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21));
          OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number, 8));
          OracleDBMapping[1].Add(new OracleDBMapping("V_UserCode", "UserCode", OracleType.NVarChar, 128));
          OracleDBMapping[1].Add(new OracleDBMapping("V_UserDesc", "UserDesc", OracleType.NVarChar, 1024));
          OracleDBMapping[1].Add(new OracleDBMapping("V_UserName", "UserName", OracleType.NVarChar, 256));
          OracleDBMapping[2] = new DBMappingCollection();
          OracleDBMapping[2].Add(new OracleDBMapping("V_UserID", "UserID", OracleType.Number, 8));

            // The generic DbType sets use plain names in all three sets and follow the same split:
            // all fields, all but UserID, then UserID alone.
            DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("BuMenID", "BuMenID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("BuMenName", "BuMenName", System.Data.DbType.String, 256));
			DBMapping[0].Add(new DBMapping("CardNo", "CardNo", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DiquID", "DiquID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("IsEnable", "IsEnable", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("LoginName", "LoginName", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("Password", "Password", System.Data.DbType.String, 256));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("UserCode", "UserCode", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("UserDesc", "UserDesc", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("UserID", "UserID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("UserName", "UserName", System.Data.DbType.String, 256));
			
          DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("BuMenID", "BuMenID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("BuMenName", "BuMenName", System.Data.DbType.String, 256));
			DBMapping[1].Add(new DBMapping("CardNo", "CardNo", System.Data.DbType.String, 128));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("DiquID", "DiquID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("IsEnable", "IsEnable", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("LoginName", "LoginName", System.Data.DbType.String, 128));
			DBMapping[1].Add(new DBMapping("Password", "Password", System.Data.DbType.String, 256));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("UserCode", "UserCode", System.Data.DbType.String, 128));
			DBMapping[1].Add(new DBMapping("UserDesc", "UserDesc", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("UserName", "UserName", System.Data.DbType.String, 256));
			
            DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("UserID", "UserID", System.Data.DbType.Int64, 8));
			

		}
        
        #endregion
        
        #region 基本方法
        /// <summary>
        /// 根据entityID对单个实体对象进行查询
        /// </summary>
        /// <param name="entityID">实体对象的标识</param>
        /// <returns>查询到的实体对象</returns>
        public virtual S_UserInfoEntity GetS_UserInfoEntityByID(string entityID)
        {
            // Only EntityID is assigned here. How the row is found depends on which
            // GetS_UserInfoEntity runs.
            S_UserInfoEntity item = new S_UserInfoEntity();
            item.EntityID = entityID;            
            // This call is virtual, so on an S_UserInfoDBO it runs the override, which chooses by
            // UserID rather than by connection type. The item is filled in place and then
            // returned.
            GetS_UserInfoEntity(item);

            return item;
        }

        
        /// <summary>
        /// 单个实体对象的查询
        /// </summary>
        /// <param name="item">要查询的实体对象(注意操作完毕，传入的对象就已经保存为查询到的实体对象)</param>
        public virtual void GetS_UserInfoEntity(S_UserInfoEntity item)
        {
          // The provider test uses the runtime type of dac.conn. An OracleConnection selects the
          // PKG_S_USERINFO package procedure; any other connection selects the plain procedure
          // name. A null dac or conn throws before any query is run.
          if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
          {
            // GetByKey fills the passed item, so there is no return value. The caller reads the
            // result from its own object.
            GetByKey("PKG_S_USERINFO.GETS_S_USERINFO", item);
          }
          else
          {
            GetByKey("GetS_UserInfoEntity", item);
          }

        }
        /// <summary>
        /// 删除一个实体对象
        /// </summary>
        /// <param name="entityID">实体对象的标识</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // This mirrors GetS_UserInfoEntityByID: an entity carrying only EntityID, deleted
            // through the virtual method, so an override replaces the provider choice below.
            S_UserInfoEntity item = new S_UserInfoEntity();
            item.EntityID = entityID;
            RemoveS_UserInfoEntity(item);
        }

        /// <summary>
        /// 删除S_UserInfoEntity.
        /// </summary>
        public virtual void RemoveS_UserInfoEntity(S_UserInfoEntity item)
        {

          // This uses the same provider test as GetS_UserInfoEntity. The delete goes through
          // RemoveByKey, which works with the key-only mapping set.
          if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
          {
            RemoveByKey("PKG_S_USERINFO.DEL_S_USERINFO", item);
          }
          else
          {
            RemoveByKey("DeleteS_UserInfoEntity", item);
          }
  
        }

        /// <summary>
        /// 插入一个单独的实体对象
        /// </summary>
        /// <param name="item">要插入的实体对象</param>
        public virtual void InsertS_UserInfoEntity(S_UserInfoEntity item)
        {
          // Both branches pass the whole entity to InsertEntity. The derived class replaces this
          // with a single plain procedure name.
          if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
          {
            InsertEntity("PKG_S_USERINFO.INS_S_USERINFO", item);
          }
          else
          {
            InsertEntity("InsertS_UserInfoEntity", item);
          }

        }


        /// <summary>
        /// 更新指定的实体对象
        /// </summary>
        /// <param name="item">要更新的实体对象</param>
        public virtual void UpdateS_UserInfoEntity(S_UserInfoEntity item)
        {
          // This base update goes through UpdateByKey. The derived class switches to UpdateByField
          // with its own statement names.
          if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
          {
            UpdateByKey("PKG_S_USERINFO.UPD_S_USERINFO", item);
          }
          else
          {
            UpdateByKey("UpdateS_UserInfoEntity", item);
          }

        }

        #endregion
        /// <summary>
        /// 得到S_UserInfoEntity集合
        /// </summary>
        public virtual List<S_UserInfoEntity> GetS_UserInfoCollection(Dictionary<string, object> args)
        {
            // The empty entity is only a template passed to GetAllBySP; it is not filled or
            // returned.
            S_UserInfoEntity entity = new S_UserInfoEntity();
            // The args dictionary is passed through unchanged. Its keys must match the parameters
            // of the chosen procedure.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {

              // The "as" cast gives null if GetAllBySP returns anything other than a List of
              // S_UserInfoEntity, and callers receive that null.
              return GetAllBySP("PKG_S_USERINFO.GETM_S_USERINFO", entity, args) as List<S_UserInfoEntity>;
            }

            // Non-Oracle connections reach this plain procedure. The derived class also falls back
            // here when args has no PageIndex.
            return GetAllBySP("GetS_UserInfoCollection", entity, args) as List<S_UserInfoEntity>;

        }
     
    }
}
