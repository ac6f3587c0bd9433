/*
 * Maps the eleven columns of a delay-application record for three kinds of database provider, and
 * sends get, delete, insert, update and list calls to stored procedures. The base constructor
 * fills three parallel mapping tables (SQL Server, Oracle and generic DbType), each with three
 * numbered sets: all columns by bare name, all columns except ApplyID as prefixed parameters, and
 * ApplyID alone. Each data method checks the runtime type of dac.conn and passes an Oracle package
 * procedure name or a plain procedure name, with the entity, to an inherited DBO helper. The
 * ID-based methods build an empty entity with only EntityID set and hand it to the matching
 * item-based method. The derived class only adds a constructor that stores dac, which must be set
 * before any data method runs, since every one of them reads dac.conn.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using System.Data;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class D_DelayApplyDBOBase : BelriFen.FrameWork.DAService.DBO
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_DelayApplyDBOBase()
        {
            // Set 0 lists all eleven columns under their bare names, with ApplyID included, so it
            // covers every field a row can carry; the first and second arguments are identical in
            // every entry here.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("ApplyCode", "ApplyCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("ApplyID", "ApplyID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("DelayDays", "DelayDays", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("DelayDesc", "DelayDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("DelayStatus", "DelayStatus", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("DelayTime", "DelayTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("OrderID", "OrderID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("Sponsor", "Sponsor", SqlDbType.BigInt, 8));



            // Set 1 repeats set 0 with an "@" parameter prefix but leaves out ApplyID, so
            // procedures that use these parameters get every column except the key; keep it in
            // step with set 0 when a column is added.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@ApplyCode", "ApplyCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@DelayDays", "DelayDays", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@DelayDesc", "DelayDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@DelayStatus", "DelayStatus", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@DelayTime", "DelayTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@OrderID", "OrderID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@Sponsor", "Sponsor", SqlDbType.BigInt, 8));

            // Set 2 holds only the key parameter, ApplyID, as a 64-bit integer.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@ApplyID", "ApplyID", SqlDbType.BigInt, 8));



            // The Oracle sets mirror the SQL Server sets entry for entry: BigInt becomes
            // OracleType.Number and NVarChar keeps the same sizes (128, 1024, 4000).
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("ApplyCode", "ApplyCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("ApplyID", "ApplyID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("DelayDays", "DelayDays", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("DelayDesc", "DelayDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("DelayStatus", "DelayStatus", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("DelayTime", "DelayTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("OrderID", "OrderID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("Sponsor", "Sponsor", OracleType.Number, 8));



            // Oracle parameter names use a "V_" prefix instead of "@", and ApplyID is again left
            // out, matching SQL Server set 1.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_ApplyCode", "ApplyCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DelayDays", "DelayDays", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DelayDesc", "DelayDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DelayStatus", "DelayStatus", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DelayTime", "DelayTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_OrderID", "OrderID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Sponsor", "Sponsor", OracleType.Number, 8));

            // The Oracle key set, like SQL Server set 2, holds only ApplyID.
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_ApplyID", "ApplyID", OracleType.Number, 8));



            // The generic sets use System.Data.DbType: NVarChar becomes String, BigInt becomes
            // Int64, and DateTime stays DateTime.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("ApplyCode", "ApplyCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("ApplyID", "ApplyID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("DelayDays", "DelayDays", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("DelayDesc", "DelayDesc", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("DelayStatus", "DelayStatus", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("DelayTime", "DelayTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("OrderID", "OrderID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("Sponsor", "Sponsor", DbType.Int64, 8));



            // Unlike the SQL Server and Oracle set 1, these names carry no prefix, but ApplyID is
            // still left out.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("ApplyCode", "ApplyCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("DelayDays", "DelayDays", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("DelayDesc", "DelayDesc", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("DelayStatus", "DelayStatus", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("DelayTime", "DelayTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("OrderID", "OrderID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("Sponsor", "Sponsor", DbType.Int64, 8));

            // As in the other two tables, index 2 holds only ApplyID, so all three tables line up
            // index by index.
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("ApplyID", "ApplyID", DbType.Int64, 8));



        }

        /// <summary>
        /// 根据主键获取数据
        /// </summary>
        /// <param name="entityID">主键</param>
        /// <returns>entity对象</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity GetD_DelayApplyEntityByID(string entityID)
        {
            // A fresh entity carries only the given ID; the lookup fills its other fields, and the
            // same object is returned.
            BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity D_DelayApply = new BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity();
            D_DelayApply.EntityID = entityID;
            // The entity is passed by reference, so whatever GetByKey writes into it reaches the
            // caller through the return value.
            GetD_DelayApplyEntity(D_DelayApply);
            return D_DelayApply;

        }
        /// <summary>
        /// 主键查询
        /// </summary>
        /// <param name="item">D_DelayApplyEntity item</param>
        public virtual void GetD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item)
        {
            // True when the runtime type of the connection is OracleConnection itself or one of
            // its base types; any other connection takes the else branch. The same test decides
            // the procedure name in every data method below.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle procedures are called through the PKG_D_DELAYAPPLY package, with the
                // operation as a prefix: GETS for one row, GETM for many, DEL, INS and UPD.
                GetByKey("PKG_D_DELAYAPPLY.GETS_D_DELAYAPPLY", item);
            }
            else 
            {
                GetByKey("GetD_DelayApplyEntity", item);
            }
        }

        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        /// <param name="entityID">主键</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Only EntityID is set on the throwaway entity, so the delete procedure is driven by
            // the key alone.
            BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity D_DelayApply = new BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity();
            D_DelayApply.EntityID = entityID;
            RemoveD_DelayApplyEntity(D_DelayApply);

        }
        /// <summary>
        /// 主键删除
        /// </summary>
        /// <param name="item">D_DelayApplyEntity item</param>
        public virtual void RemoveD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item)
        {
            // Same provider test as the lookup; the non-Oracle branch calls
            // DeleteD_DelayApplyEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_D_DELAYAPPLY.DEL_D_DELAYAPPLY", item);
            }
            else 
            {
                RemoveByKey("DeleteD_DelayApplyEntity", item);
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="item">D_DelayApplyEntity item</param>
        public virtual void InsertD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item)
        {
            // The whole entity is passed in, so its field values go to INS_D_DELAYAPPLY or
            // InsertD_DelayApplyEntity, depending on the provider.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_D_DELAYAPPLY.INS_D_DELAYAPPLY", item);
            }
            else 
            {
                InsertEntity("InsertD_DelayApplyEntity", item);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="item">D_DelayApplyEntity item</param>
        public virtual void UpdateD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item)
        {
            // Same provider test; UpdateByKey gets the full entity, and the record is found
            // through its key.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_D_DELAYAPPLY.UPD_D_DELAYAPPLY", item);
            }
            else 
            {
                UpdateByKey("UpdateD_DelayApplyEntity", item);
            }
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        public virtual List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity> GetD_DelayApplyCollection(Dictionary<string,object>args)
        {
            // The empty entity serves only as a type template for GetAllBySP; the filter values
            // come from args, and its keys and values go to the helper exactly as given.
            BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item = new BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity();
            // For Oracle the list query runs GETM_D_DELAYAPPLY inside the package; otherwise it
            // runs GetD_DelayApplyCollection.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The cast through object compiles for any reference return type from GetAllBySP,
                // but it throws InvalidCastException at run time unless the returned object really
                // is a List of D_DelayApplyEntity.
                return (List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity>)(object)GetAllBySP("PKG_D_DELAYAPPLY.GETM_D_DELAYAPPLY", item, args);
            }
            else
            {
                return (List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity>)(object)GetAllBySP("GetD_DelayApplyCollection", item, args);
            }
        }


    }

    /// <summary>
    /// 数据访问类
    /// </summary>
    public class D_DelayApplyDBO : D_DelayApplyDBOBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_DelayApplyDBO()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dac">数据库存取器</param>
        public D_DelayApplyDBO(DataAccess dac)
        {
            // The base constructor has already built every mapping table by the time this runs, so
            // only the data accessor is stored here; the parameterless constructor leaves dac as
            // the base class sets it.
            this.dac = dac;
        }
    }
}
