/*
 * Reads and writes rows of the refund deal table through stored procedures. It picks Oracle
 * package procedures or plain procedure names from the runtime type of dac.conn. The constructor
 * fills the same three mapping groups as the refund application class: SqlDbType, OracleType and
 * neutral DbType. In each group, slot 0 holds bare names, slot 1 holds prefixed parameter names,
 * and slot 2 holds the key alone, here DealID. Rows carry RefundID as an ordinary field beside
 * BeforeStatus and AfterStatus. The single-row methods pass the caller's entity to the inherited
 * DBO calls, and the ByID helpers wrap a string EntityID first.
 */
using System;
using System.Data;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 类名：D_RefundApplyDealDBOBase
	/// 描述：退款受理表(t_d_refundapplydeal)数据访问对象基类
	/// 创建时间:   2014/11/25 15:59:37
	/// </summary>
    public class D_RefundApplyDealDBOBase : BelriFen.FrameWork.DAService.DBO
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public D_RefundApplyDealDBOBase()
		{
            // SQL Server slot 0 lists the 12 fields in alphabetical order with bare names. Every
            // slot 0 and slot 1 in this class keeps that order.
            SqlDBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            // AfterStatus and BeforeStatus are BigInt of size 8, unlike the refund application's
            // ApplyState, which is Int of size 4.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("AfterStatus","AfterStatus", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("BeforeStatus","BeforeStatus", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime","CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID","CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorName","CreatorName", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorType","CreatorType", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("DealCode","DealCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("DealDesc","DealDesc", SqlDbType.NVarChar, 1024));
            // DealID, the key, appears in slot 0 of each group and alone in slot 2, but in none of
            // the slot 1 lists.
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("DealID","DealID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Keyword","Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("RefundID","RefundID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Remark","Remark", SqlDbType.NVarChar, 4000));
            // SQL Server slot 1 has 11 parameters: the 12 fields of slot 0 with '@' added, minus
            // DealID, which appears only in slot 2. RefundID stays in as an ordinary parameter.
            SqlDBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@AfterStatus","AfterStatus", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@BeforeStatus","BeforeStatus", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime","CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID","CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorName","CreatorName", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorType","CreatorType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@DealCode","DealCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@DealDesc","DealDesc", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Keyword","Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@RefundID","RefundID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Remark","Remark", SqlDbType.NVarChar, 4000));
            // Slot 2 holds only @DealID as BigInt of size 8.
            SqlDBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
            SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@DealID","DealID", SqlDbType.BigInt, 8));
			// Oracle slot 0 mirrors SQL Server slot 0, with every BigInt turned into
			// OracleType.Number of size 8. Text fields stay NVarChar with the same sizes.
			OracleDBMapping[0]=new BelriFen.FrameWork.DAService.DBMappingCollection();
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("AfterStatus","AfterStatus", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("BeforeStatus","BeforeStatus", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime","CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID","CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorName","CreatorName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorType","CreatorType", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("DealCode","DealCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("DealDesc","DealDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("DealID","DealID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Keyword","Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("RefundID","RefundID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Remark","Remark", OracleType.NVarChar, 4000));
			// Oracle slot 1 uses the 'V_' prefix and, like SQL Server slot 1, has 11 entries
			// without DealID.
			OracleDBMapping[1]=new BelriFen.FrameWork.DAService.DBMappingCollection();
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_AfterStatus","AfterStatus", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_BeforeStatus","BeforeStatus", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime","CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID","CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorName","CreatorName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorType","CreatorType", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_DealCode","DealCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_DealDesc","DealDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Keyword","Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_RefundID","RefundID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Remark","Remark", OracleType.NVarChar, 4000));
			// Oracle key slot with V_DealID only, the counterpart of @DealID.
			OracleDBMapping[2]=new BelriFen.FrameWork.DAService.DBMappingCollection();
            OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_DealID","DealID", OracleType.Number, 8));
			// Neutral DbType group: BigInt maps to Int64 and NVarChar to String, with SQL Server
			// sizes. This table has no Decimal fields, so no entry needs the extra Oracle argument
			// seen on the refund application money fields.
			DBMapping[0]=new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("AfterStatus","AfterStatus", DbType.Int64, 8));//审批后业务状态
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("BeforeStatus","BeforeStatus", DbType.Int64, 8));//审批前业务状态
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime","CreateTime", DbType.DateTime, 21));//创建时间
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID","CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorName","CreatorName", DbType.String, 256));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorType","CreatorType", DbType.Int64, 8));
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("DealCode","DealCode", DbType.String, 128));//受理编号
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("DealDesc","DealDesc", DbType.String, 1024));//受理备注
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("DealID","DealID", DbType.Int64, 8));//受理主键
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword","Keyword", DbType.String, 1024));//检索关键字
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundID","RefundID", DbType.Int64, 8));//退款主键
			DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark","Remark", DbType.String, 4000));//备注
        
			// Neutral slot 1 uses bare names and matches slot 0 entry for entry, except that
			// DealID is absent.
			DBMapping[1]=new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("AfterStatus","AfterStatus", DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("BeforeStatus","BeforeStatus", DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime","CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID","CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorName","CreatorName", DbType.String, 256));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorType","CreatorType", DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("DealCode","DealCode", DbType.String, 128));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("DealDesc","DealDesc", DbType.String, 1024));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Keyword","Keyword", DbType.String, 1024));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("RefundID","RefundID", DbType.Int64, 8));
			DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark","Remark", DbType.String, 4000));
        
			// Neutral key slot with DealID as Int64 of size 8.
			DBMapping[2]=new BelriFen.FrameWork.DAService.DBMappingCollection();
			DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("DealID","DealID", DbType.Int64, 8));
        }

        /// <summary>
        /// 根据退款受理表(t_d_refundapplydeal)行DBO类EntityID(string)获取退款受理表(t_d_refundapplydeal)行DBO类
        /// </summary>
        /// <param name ="entityID">EntityID(string)</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity GetD_RefundApplyDealEntityByID(string entityID)
        {

            // Only EntityID is set on the new entity before the read; other fields keep their
            // defaults.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity();
            entity.EntityID = entityID;
            // The call is virtual and returns void, so whatever the read loads must end up in this
            // same entity, which is then returned.
            GetD_RefundApplyDealEntity(entity);

            return entity;

        }

        /// <summary>
        /// 根据退款受理表(t_d_refundapplydeal)行DBO类(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity)获取退款受理表(t_d_refundapplydeal)行DBO类
        /// </summary>
        /// <param name ="item">退款受理表(t_d_refundapplydeal)行DBO类</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual void GetD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item)
        {
			// True only when dac.conn is an OracleConnection; every other connection type takes
			// the plain SQL Server procedure name.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
            		// Oracle procedures sit in package PKG_D_REFUNDAPPLYDEAL: GETS for the single
            		// read, GETM for the list, and DEL, INS and UPD for the writes.
            		this.GetByKey("PKG_D_REFUNDAPPLYDEAL.GETS_D_REFUNDAPPLYDEAL", item);
			}else
			{
            		// The SQL Server names repeat the C# method names, except delete, which is
            		// DeleteD_RefundApplyDealEntity. The names are literals, so they do not follow
            		// a method rename.
            		this.GetByKey("GetD_RefundApplyDealEntity", item);
			}

        }

        /// <summary>
        /// 根据退款受理表(t_d_refundapplydeal)行DBO类EntityID(string)删除退款受理表(t_d_refundapplydeal)行DBO类
        /// </summary>
        /// <param name ="entityID">EntityID(string)</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual void RemoveEntityByID(string entityID)
        {

            // The service's RemoveD_RefundApplyDealEntityByID does not call this helper; it builds
            // its own entity and calls RemoveD_RefundApplyDealEntity.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity();
            entity.EntityID = entityID;
            // The entity passed on has only EntityID set.
            RemoveD_RefundApplyDealEntity(entity);

        }

        /// <summary>
        /// 根据退款受理表(t_d_refundapplydeal)行DBO类(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity)删除退款受理表(t_d_refundapplydeal)行DBO类
        /// </summary>
        /// <param name ="item">退款受理表(t_d_refundapplydeal)行DBO类</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual void RemoveD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item)
        {
			// Removal runs through the key-based base call; an entity coming from RemoveEntityByID
			// carries nothing but EntityID.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
            		this.RemoveByKey("PKG_D_REFUNDAPPLYDEAL.DEL_D_REFUNDAPPLYDEAL", item);
			}else
			{
            		this.RemoveByKey("DeleteD_RefundApplyDealEntity", item);
			}

        }

        /// <summary>
        /// 插入退款受理表(t_d_refundapplydeal)到数据库
        /// </summary>
        /// <param name ="item">退款受理表(t_d_refundapplydeal)行DBO类</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual void InsertD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item)
        {
			// The caller's entity is handed to the insert as received; this method sets no field.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
            		this.InsertEntity("PKG_D_REFUNDAPPLYDEAL.INS_D_REFUNDAPPLYDEAL", item);
			}else
			{
            		this.InsertEntity("InsertD_RefundApplyDealEntity", item);
			}

        }

        /// <summary>
        /// 更新退款受理表(t_d_refundapplydeal)库项目
        /// </summary>
        /// <param name ="item">退款受理表(t_d_refundapplydeal)行DBO类</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual void UpdateD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item)
        {
			// Update passes the entity as received, with the key and values the caller set.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
            		this.UpdateByKey("PKG_D_REFUNDAPPLYDEAL.UPD_D_REFUNDAPPLYDEAL", item);
			}else
			{
            		this.UpdateByKey("UpdateD_RefundApplyDealEntity", item);
			}

        }

        /// <summary>
        /// 条件查询获取退款受理表(t_d_refundapplydeal)信息列表
        /// </summary>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类列表</returns>
        public virtual System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity> GetD_RefundApplyDealCollection(System.Collections.Generic.Dictionary<string, object> args)
        {

            // A blank entity plus the caller's args; the dictionary is passed through unchanged
            // and holds all filtering input.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity();
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
		    		// The result must be a List<D_RefundApplyDealEntity> for the cast to succeed;
		    		// otherwise InvalidCastException is thrown.
		    		return (System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity>)this.GetAllBySP("PKG_D_REFUNDAPPLYDEAL.GETM_D_REFUNDAPPLYDEAL", entity, args);
			}else
			{
		    		return (System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity>)this.GetAllBySP("GetD_RefundApplyDealCollection", entity, args);
			}
		}
    }
}
