/*
 * Maps design fee entity fields to database names and types, then runs each read, insert, update,
 * delete or list operation through the inherited DBO helpers. The constructor fills three mapping
 * sets for each of the SQL Server, Oracle and generic DbType providers. Each operation checks the
 * runtime type of dac.conn and picks an Oracle package procedure for an OracleConnection, or a
 * plain command name otherwise. All operation methods are virtual, so H_DesignFeeDBO's overrides
 * of Get, Insert and Update replace these choices, including when they are reached from the ByID
 * helpers here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;


namespace BelriFen.Obrenix.BusinessImplement
{
    public partial class H_DesignFeeDBOBase : DBO
    {
        /// <summary>
        /// H_DesignFeeDBO's DataAccess constructor runs this first and assigns dac afterwards, so
        /// the mappings exist before any operation runs.
        /// </summary>
        public H_DesignFeeDBOBase()
        {
            // Set 0 lists all thirteen fields including FeeID; in each entry the first argument is
            // the name on the database side and the second is the entity property, followed by
            // type and size.
            SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("FeeCode", "FeeCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("FeeDetail", "FeeDetail", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("FeeID", "FeeID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("FeeName", "FeeName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Title", "Title", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Url", "Url", SqlDbType.NVarChar, 1024));
			// Set 1 has the same fields minus FeeID, twelve in all, named as SQL Server parameters
			// with an @ prefix, so FeeID is absent from this set.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@FeeCode", "FeeCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@FeeDetail", "FeeDetail", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@FeeName", "FeeName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Title", "Title", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Url", "Url", SqlDbType.NVarChar, 1024));
			// Set 2 holds only @FeeID, making it the one set that carries the identifier as a
			// parameter.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@FeeID", "FeeID", SqlDbType.BigInt, 8));
			// OracleDBMapping
			OracleDBMapping[0] = new DBMappingCollection();
			// The Oracle sets mirror the SQL Server ones field for field, using OracleType.Number
			// for the integer fields and a V_ prefix on parameter names in sets 1 and 2.
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("FeeCode", "FeeCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("FeeDetail", "FeeDetail", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("FeeID", "FeeID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("FeeName", "FeeName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Title", "Title", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Url", "Url", OracleType.NVarChar, 1024));
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FeeCode", "FeeCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FeeDetail", "FeeDetail", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FeeName", "FeeName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Title", "Title", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Url", "Url", OracleType.NVarChar, 1024));
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_FeeID", "FeeID", OracleType.Number, 8));
			// The generic DbType sets repeat the same fields with no name prefix, using Int64 and
			// String; set 1 again omits FeeID and set 2 holds only FeeID.
			DBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeCode", "FeeCode", System.Data.DbType.String, 128));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeDetail", "FeeDetail", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeID", "FeeID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeName", "FeeName", System.Data.DbType.String, 256));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("SortNo", "SortNo", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Title", "Title", System.Data.DbType.String, 256));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Url", "Url", System.Data.DbType.String, 1024));
			DBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeCode", "FeeCode", System.Data.DbType.String, 128));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeDetail", "FeeDetail", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeName", "FeeName", System.Data.DbType.String, 256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("SortNo", "SortNo", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Title", "Title", System.Data.DbType.String, 256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Url", "Url", System.Data.DbType.String, 1024));
			DBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("FeeID", "FeeID", System.Data.DbType.Int64, 8));
        }









        /// <summary>
        /// 根据entityid获取项目费用标准实体
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual H_DesignFeeEntity GetH_DesignFeeEntityByID(string entityID)
        {
            // The new entity carries only EntityID; the virtual call fills it in place, and on an
            // H_DesignFeeDBO instance the override runs, using the FeeID-keyed read instead of the
            // branch below.
            H_DesignFeeEntity item = new H_DesignFeeEntity();
            item.EntityID = entityID;
            this.GetH_DesignFeeEntity(item);
            // Returns the same instance passed to the lookup, so its fields are whatever the read
            // wrote into it.
            return item;
        }

        /// <summary>
        /// 获取项目费用标准实体
        /// </summary>
        /// <param name="item"></param>
        public virtual void GetH_DesignFeeEntity(H_DesignFeeEntity item)
        {
            // IsAssignableFrom asks whether an OracleConnection could be stored in a variable of
            // conn's runtime type, which holds when conn is an OracleConnection; any other
            // connection takes the plain command name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // On Oracle the command is a package-qualified procedure name rather than a single
                // command name.
                base.GetByKey("PKG_H_DESIGNFEE.GETS_H_DESIGNFEE", item);
            }
            else
            {
                // Without an Oracle connection the read uses GetH_DesignFeeEntity, the same name
                // as this method, as its command.
                base.GetByKey("GetH_DesignFeeEntity", item);
            }
        }

        /// <summary>
        /// 根据entityid删除项目费用标准
        /// </summary>
        /// <param name="entityID"></param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // As in the Get helper, only EntityID is set before the virtual remove runs;
            // H_DesignFeeDBO does not override removal, so on it the connection check below
            // decides the command.
            H_DesignFeeEntity item = new H_DesignFeeEntity();
            item.EntityID = entityID;
            this.RemoveH_DesignFeeEntity(item);
        }

        /// <summary>
        /// 删除项目费用标准
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveH_DesignFeeEntity(H_DesignFeeEntity item)
        {
            // Every operation repeats this check on each call, so the chosen command follows the
            // connection dac holds at call time, not at construction.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.RemoveByKey("PKG_H_DESIGNFEE.DEL_H_DESIGNFEE", item);
            }
            else
            {
                base.RemoveByKey("DeleteH_DesignFeeEntity", item);
            }
        }

        /// <summary>
        /// 新增项目费用标准
        /// </summary>
        /// <param name="item"></param>
        public virtual void InsertH_DesignFeeEntity(H_DesignFeeEntity item)
        {
            // On an H_DesignFeeDBO this branch is bypassed, since its override inserts with
            // InsertH_DesignFeeEntityForCode.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.InsertEntity("PKG_H_DESIGNFEE.INS_H_DESIGNFEE", item);
            }
            else
            {
                base.InsertEntity("InsertH_DesignFeeEntity", item);
            }
        }

        /// <summary>
        /// 修改项目费用标准
        /// </summary>
        /// <param name="item"></param>
        public virtual void UpdateH_DesignFeeEntity(H_DesignFeeEntity item)
        {
            // H_DesignFeeDBO reaches this only when Remark is not null; a null Remark goes to its
            // FeeID-keyed update instead.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.UpdateByKey("PKG_H_DESIGNFEE.UPD_H_DESIGNFEE", item);
            }
            else
            {
                base.UpdateByKey("UpdateH_DesignFeeEntity", item);
            }
        }

        /// <summary>
        /// 获取项目费用标准集合
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<H_DesignFeeEntity> GetH_DesignFeeCollection(Dictionary<string, object> args)
        {
            // An empty entity goes to GetAllBySP alongside args; no field is set on it here, and
            // the filter values travel in args.
            H_DesignFeeEntity item = new H_DesignFeeEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The as cast returns null instead of throwing when GetAllBySP's result is not a
                // List<H_DesignFeeEntity>, so callers may receive null.
                return base.GetAllBySP("PKG_H_DESIGNFEE.GETM_H_DESIGNFEE", item, args) as List<H_DesignFeeEntity>;
            }
            else
            {
                // The non-Oracle list command runs through the same GetAllBySP call and cast, so
                // result shape and null handling match the Oracle branch.
                return base.GetAllBySP("GetH_DesignFeeCollection", item, args) as List<H_DesignFeeEntity>;
            }
        }

    }
}
