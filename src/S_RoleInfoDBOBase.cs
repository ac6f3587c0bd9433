/*
 * Maps role records between S_RoleInfoEntity and the database for three provider families and
 * routes each get, insert, update, delete and list call to a stored procedure. The constructor
 * fills three numbered mapping sets per family; every method then checks the runtime type of
 * dac.conn and picks either an Oracle package procedure or a plain procedure name, handing the
 * entity to the inherited DBO helpers. Entry points that take an ID build an entity with only
 * EntityID set and go through the virtual entity methods, so a subclass override also governs
 * those paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class S_RoleInfoDBOBase : DBO
    {
        public S_RoleInfoDBOBase()
        {
            // Each entry pairs a database-side name with a field name, a provider type and a size;
            // the three families list the same fields, so a new column has to be added to every
            // set of every family to keep them aligned. Set 0 uses bare column names and covers
            // all ten fields, RoleID included.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping(@"CreateTime", @"CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping(@"CreatorID", @"CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping(@"IsDeleted", @"IsDeleted", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping(@"IsEnable", @"IsEnable", SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping(@"Remark", @"Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping(@"RoleCode", @"RoleCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping(@"RoleID", @"RoleID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping(@"RoleName", @"RoleName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping(@"UpdateTime", @"UpdateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping(@"UpdatorID", @"UpdatorID", SqlDbType.BigInt, 8));

            // Set 1 prefixes each name with @ and leaves out RoleID, while set 2 below carries
            // RoleID alone.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping(@"@CreateTime", @"CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping(@"@CreatorID", @"CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping(@"@IsDeleted", @"IsDeleted", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping(@"@IsEnable", @"IsEnable", SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping(@"@Remark", @"Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping(@"@RoleCode", @"RoleCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping(@"@RoleName", @"RoleName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping(@"@UpdateTime", @"UpdateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping(@"@UpdatorID", @"UpdatorID", SqlDbType.BigInt, 8));

            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping(@"@RoleID", @"RoleID", SqlDbType.BigInt, 8));

            // The Oracle sets declare IsDeleted and IsEnable as one-character Char where SQL
            // Server uses Bit, and the integer IDs become Number.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping(@"CreateTime", @"CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping(@"CreatorID", @"CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping(@"IsDeleted", @"IsDeleted", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping(@"IsEnable", @"IsEnable", OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping(@"Remark", @"Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping(@"RoleCode", @"RoleCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping(@"RoleID", @"RoleID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping(@"RoleName", @"RoleName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping(@"UpdateTime", @"UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping(@"UpdatorID", @"UpdatorID", OracleType.Number, 8));

            // Oracle parameter names take a V_ prefix in place of @; the split into all fields,
            // fields without RoleID and RoleID alone matches the SQL Server sets.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_CreateTime", @"CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_CreatorID", @"CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_IsDeleted", @"IsDeleted", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_IsEnable", @"IsEnable", OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_Remark", @"Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_RoleCode", @"RoleCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_RoleName", @"RoleName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_UpdateTime", @"UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping(@"V_UpdatorID", @"UpdatorID", OracleType.Number, 8));

            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping(@"V_RoleID", @"RoleID", OracleType.Number, 8));

            // The generic DbType sets use bare names in all three sets, with Boolean for the flags
            // and Int64 for the IDs.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping(@"CreateTime", @"CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping(@"CreatorID", @"CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping(@"IsDeleted", @"IsDeleted", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping(@"IsEnable", @"IsEnable", DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping(@"Remark", @"Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping(@"RoleCode", @"RoleCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping(@"RoleID", @"RoleID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping(@"RoleName", @"RoleName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping(@"UpdateTime", @"UpdateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping(@"UpdatorID", @"UpdatorID", DbType.Int64, 8));

            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping(@"CreateTime", @"CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping(@"CreatorID", @"CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping(@"IsDeleted", @"IsDeleted", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping(@"IsEnable", @"IsEnable", DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping(@"Remark", @"Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping(@"RoleCode", @"RoleCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping(@"RoleName", @"RoleName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping(@"UpdateTime", @"UpdateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping(@"UpdatorID", @"UpdatorID", DbType.Int64, 8));

            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping(@"RoleID", @"RoleID", DbType.Int64, 8));

        }
        #region Method

        public virtual S_RoleInfoEntity GetS_RoleInfoEntityByID(string entityID)
        {
            // The entity created here is filled by the virtual GetS_RoleInfoEntity and returned as
            // the same object, so results reach the caller only through fields written into it.
            S_RoleInfoEntity s_RoleInfoentity = new S_RoleInfoEntity();
            s_RoleInfoentity.EntityID = entityID;
            GetS_RoleInfoEntity(s_RoleInfoentity);
            return s_RoleInfoentity;
        }

        /// <summary>
        /// 得到S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void GetS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            // The test is true when the connection's runtime type is OracleConnection; every other
            // provider takes the else branch, and a null dac or conn throws before any procedure
            // runs.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                //给相应存储过程指针赋值
                base.GetByKey("PKG_S_ROLEINFO.GETS_S_ROLEINFO", item);
            }
            else
            {
                base.GetByKey("GetS_RoleInfoEntityForRoleID", item);
            }
        }
        /// <summary>
        /// 删除S_RoleInfo个体
        /// </summary>
        /// <param name="entityID">实体ID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // RemoveS_RoleInfoEntity is virtual, so on an S_RoleInfoDBO instance this reaches that
            // override and DeleteS_RoleInfoEntityAny rather than either procedure name below.
            S_RoleInfoEntity s_RoleInfoentity = new S_RoleInfoEntity();
            s_RoleInfoentity.EntityID = entityID;
            RemoveS_RoleInfoEntity(s_RoleInfoentity);
        }
        /// <summary>
        /// 删除S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void RemoveS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                //给相应存储过程指针赋值
                base.RemoveByKey("PKG_S_ROLEINFO.DEL_S_ROLEINFO", item);
            }
            else
            {
                base.RemoveByKey("DeleteS_RoleInfoEntity", item);
            }
        }
        /// <summary>
        /// 插入S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void InsertS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            // S_RoleInfoDBO reaches this only when the entity has an empty RoleName and no RoleID;
            // its other insert paths skip this connection check.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                //给相应存储过程指针赋值
                base.InsertEntity("PKG_S_ROLEINFO.INS_S_ROLEINFO", item);
            }
            else
            {
                base.InsertEntity("InsertS_RoleInfoEntity", item);
            }
        }

        /// <summary>
        /// 更新S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void UpdateS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            // Both branches pass the same entity to UpdateByKey and differ only in the procedure
            // name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                //给相应存储过程指针赋值
                base.UpdateByKey("PKG_S_ROLEINFO.UPD_S_ROLEINFO", item);
            }
            else
            {
                base.UpdateByKey("UpdateS_RoleInfoEntity", item);
            }
        }

        /// <summary>
        /// 得到S_RoleInfo集合
        /// </summary>
        /// <param name="args">查询依据组键值对</param>
        /// <returns>S_RoleInfo集合</returns>
        public virtual List<S_RoleInfoEntity> GetS_RoleInfoCollection(Dictionary<string, object> args)
        {
            // The empty entity serves only as the result template; filter values travel in args,
            // which goes to the procedure unchanged. S_RoleInfoDBO overrides this method, so
            // instances of that class never run it.
            S_RoleInfoEntity aSql = new S_RoleInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                //给相应存储过程指针赋值
                return (List<S_RoleInfoEntity>)base.GetAllBySP("PKG_S_ROLEINFO.GETM_S_ROLEINFO", aSql, args);
            }
            else
            {
                return (List<S_RoleInfoEntity>)base.GetAllBySP("GetS_RoleInfoCollection", aSql, args);
            }
        }
        #endregion
    }
}
