/*
 * Maps project-change columns to parameters for three providers and runs the matching stored
 * procedure for get, remove, insert, update and search. The constructor fills slots 0, 1 and 2 of
 * SqlDBMapping, OracleDBMapping and DBMapping. Each data method checks the runtime type of
 * dac.conn. For Oracle it calls a package-qualified PKG_D_PROJECTCHANGEINFO procedure; otherwise
 * it calls a plainly named one. dac and its conn must be set before any data method runs, because
 * every one of them reads dac.conn.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Data;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Base data object for project-change rows; D_ProjectChangeInfoDBO extends it without
    /// overriding anything.
    /// </summary>
    public class D_ProjectChangeInfoDBOBase : DBO
    {
        public D_ProjectChangeInfoDBOBase()
        {
            // Each provider gets the same three slots. Slot 0 lists all nine columns including
            // ChangeID, slot 1 holds the eight non-key columns, and slot 2 holds only ChangeID. A
            // new column has to be added to every provider set, in each matching slot.
            this.SqlDBMapping[0] = new DBMappingCollection();
            // In SQL Server slots 1 and 2, parameter names carry an @ prefix, while slot 0 uses
            // bare column names.
            this.SqlDBMapping[0].Add(new SqlDBMapping("ChangeCode","ChangeCode",SqlDbType.NVarChar,128));
            this.SqlDBMapping[0].Add(new SqlDBMapping("ChangeDesc","ChangeDesc",SqlDbType.NVarChar,1024));
            // ChangeID, CreatorID and ProjectID are 64-bit values: BigInt here, Number in the
            // Oracle set and Int64 in the generic set.
            this.SqlDBMapping[0].Add(new SqlDBMapping("ChangeID","ChangeID",SqlDbType.BigInt,8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("ChangeType","ChangeType",SqlDbType.NVarChar,256));
            // CreateTime and RemainTime use the same size argument, 21, in all three provider
            // sets.
            this.SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
            this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("ProjectID","ProjectID",SqlDbType.BigInt,8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("RemainTime","RemainTime",SqlDbType.DateTime,21));
            // Remark, at 4000, is the widest text column; ChangeCode is 128, ChangeType 256 and
            // ChangeDesc 1024 in every provider set.
            this.SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
            this.SqlDBMapping[1] = new DBMappingCollection();
            this.SqlDBMapping[1].Add(new SqlDBMapping("@ChangeCode","ChangeCode",SqlDbType.NVarChar,128));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@ChangeDesc","ChangeDesc",SqlDbType.NVarChar,1024));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@ChangeType","ChangeType",SqlDbType.NVarChar,256));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@ProjectID","ProjectID",SqlDbType.BigInt,8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@RemainTime","RemainTime",SqlDbType.DateTime,21));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
            // Slot 2 holds only the key parameter, kept apart from the value parameters in slot 1.
            this.SqlDBMapping[2] = new DBMappingCollection();
            this.SqlDBMapping[2].Add(new SqlDBMapping("@ChangeID","ChangeID",SqlDbType.BigInt,8));
            // Oracle parameters use a V_ prefix instead of @; column names and sizes match the SQL
            // Server set.
            this.OracleDBMapping[0] = new DBMappingCollection();
            this.OracleDBMapping[0].Add(new OracleDBMapping("ChangeCode","ChangeCode",OracleType.NVarChar,128));
            this.OracleDBMapping[0].Add(new OracleDBMapping("ChangeDesc","ChangeDesc",OracleType.NVarChar,1024));
            this.OracleDBMapping[0].Add(new OracleDBMapping("ChangeID","ChangeID",OracleType.Number,8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("ChangeType","ChangeType",OracleType.NVarChar,256));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("ProjectID","ProjectID",OracleType.Number,8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("RemainTime","RemainTime",OracleType.DateTime,21));
            this.OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
            this.OracleDBMapping[1] = new DBMappingCollection();
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeCode","ChangeCode",OracleType.NVarChar,128));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeDesc","ChangeDesc",OracleType.NVarChar,1024));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeType","ChangeType",OracleType.NVarChar,256));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_ProjectID","ProjectID",OracleType.Number,8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_RemainTime","RemainTime",OracleType.DateTime,21));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
            this.OracleDBMapping[2] = new DBMappingCollection();
            this.OracleDBMapping[2].Add(new OracleDBMapping("V_ChangeID","ChangeID",OracleType.Number,8));
            // The generic DbType set uses bare names in all three slots, so its parameter names
            // equal the column names.
            this.DBMapping[0] = new DBMappingCollection();
            this.DBMapping[0].Add(new DBMapping("ChangeCode","ChangeCode",DbType.String,128));
            this.DBMapping[0].Add(new DBMapping("ChangeDesc","ChangeDesc",DbType.String,1024));
            this.DBMapping[0].Add(new DBMapping("ChangeID","ChangeID",DbType.Int64,8));
            this.DBMapping[0].Add(new DBMapping("ChangeType","ChangeType",DbType.String,256));
            this.DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
            this.DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
            this.DBMapping[0].Add(new DBMapping("ProjectID","ProjectID",DbType.Int64,8));
            this.DBMapping[0].Add(new DBMapping("RemainTime","RemainTime",DbType.DateTime,21));
            this.DBMapping[0].Add(new DBMapping("Remark","Remark",DbType.String,4000));
            this.DBMapping[1] = new DBMappingCollection();
            this.DBMapping[1].Add(new DBMapping("ChangeCode","ChangeCode",DbType.String,128));
            this.DBMapping[1].Add(new DBMapping("ChangeDesc","ChangeDesc",DbType.String,1024));
            this.DBMapping[1].Add(new DBMapping("ChangeType","ChangeType",DbType.String,256));
            this.DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
            this.DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
            this.DBMapping[1].Add(new DBMapping("ProjectID","ProjectID",DbType.Int64,8));
            this.DBMapping[1].Add(new DBMapping("RemainTime","RemainTime",DbType.DateTime,21));
            this.DBMapping[1].Add(new DBMapping("Remark","Remark",DbType.String,4000));
            this.DBMapping[2] = new DBMappingCollection();
            this.DBMapping[2].Add(new DBMapping("ChangeID", "ChangeID", DbType.Int64, 8));
        }
        /// <summary>
        /// 根据主键获取实体
        /// </summary>
        /// <param name="entityID">主键值</param>
        public virtual D_ProjectChangeInfoEntity GetD_ProjectChangeInfoEntityByID(string entityID)
        {
            // Builds an entity holding only EntityID, runs the lookup on it, and returns that same
            // instance.
            D_ProjectChangeInfoEntity item = new D_ProjectChangeInfoEntity();
            item.EntityID = entityID;
            GetD_ProjectChangeInfoEntity(item);
            return item;
        }

        /// <summary>
        /// 根据实体主键获取实体
        /// </summary>
        /// <param name="item">实体信息</param>
        public virtual void GetD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item)
        {
            // IsAssignableFrom is true when conn's runtime type is OracleConnection or one of its
            // base types. Any other connection type takes the non-Oracle procedure name.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle procedures live in one package and are called by their package-qualified
                // name.
                this.GetByKey("PKG_D_PROJECTCHANGEINFO.GETS_D_PROJECTCHANGEINFO", item);
            }
            else
            {
                this.GetByKey("GetD_ProjectChangeInfoEntity", item);
            }
        }

        /// <summary>
        /// 根据主键删除实体
        /// </summary>
        /// <param name="entityID">实体主键</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // As with the lookup helper, only EntityID is set before the remove call.
            D_ProjectChangeInfoEntity item = new D_ProjectChangeInfoEntity();
            item.EntityID = entityID;
            RemoveD_ProjectChangeInfoEntity(item);
        }

        /// <summary>
        /// 根据实体删除信息
        /// </summary>
        /// <param name="item">删除的信息</param>
        public virtual void RemoveD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item)
        {
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Removal goes through RemoveByKey in both branches, so item needs its key set.
                this.RemoveByKey("PKG_D_PROJECTCHANGEINFO.DEL_D_PROJECTCHANGEINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteD_ProjectChangeInfoEntity", item);
            }
        }

        /// <summary>
        /// 添加实体
        /// </summary>
        /// <param name="item">增加实体中的所有字段，除主键字段</param>
        public virtual void InsertD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item)
        {
            // Insert uses the same connection-type test as the lookup, so switching providers
            // needs only a different conn, not different calls.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.InsertEntity("PKG_D_PROJECTCHANGEINFO.INS_D_PROJECTCHANGEINFO", item);
            }
            else
            {
                this.InsertEntity("InsertD_ProjectChangeInfoEntity", item);
            }
        }

        /// <summary>
        /// 修改实体
        /// </summary>
        /// <param name="item">修改实体中的全部字段</param>
        public virtual void UpdateD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item)
        {
            // UpdateByKey is used in both branches; only the procedure name differs by provider.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.UpdateByKey("PKG_D_PROJECTCHANGEINFO.UPD_D_PROJECTCHANGEINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateD_ProjectChangeInfoEntity", item);
            }
        }

        /// <summary>
        /// 根据条件检索实体集合
        /// </summary>
        /// <param name="args">检索条件</param>
        /// <returns>实体集合</returns>
        public virtual List<D_ProjectChangeInfoEntity> GetD_ProjectChangeInfoCollection(Dictionary<string, object> args)
        {
            // The new entity is passed to GetAllBySP as the row template, and args is passed
            // through unchanged. The result is cast with as, which gives null if the returned
            // object is not a List of this entity type.
            D_ProjectChangeInfoEntity entity = new D_ProjectChangeInfoEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return this.GetAllBySP("PKG_D_PROJECTCHANGEINFO.GETM_D_PROJECTCHANGEINFO", entity, args) as List<D_ProjectChangeInfoEntity>;
            }
            else
            {
                return this.GetAllBySP("GetD_ProjectChangeInfoCollection", entity, args) as List<D_ProjectChangeInfoEntity>;
            }
        }
    }
}
