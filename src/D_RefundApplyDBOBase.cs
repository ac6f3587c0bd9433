/*
 * Maps refund apply entity properties to database columns and parameters for SQL Server, Oracle
 * and a generic provider, and runs the refund apply stored procedures through the inherited DBO
 * helpers. Each public method checks the live connection type and sends the call either to an
 * Oracle package procedure or to a SQL Server procedure name, passing the entity or args on. The
 * ByID methods build an entity with only EntityID set and forward it to the entity overloads.
 * D_RefundApplyDBO inherits these mappings and overrides the list read to add paging.
 */
using System;
using System.Data;
using BelriFen.FrameWork.DAService;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;



namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_RefundApplyDBOBase : DBO
    {
        #region Constructor
        /// <summary>
        /// Assigns slots 0, 1 and 2 of SqlDBMapping, OracleDBMapping and DBMapping, and relies on
        /// DBO having made those three slots available.
        /// </summary>
        public D_RefundApplyDBOBase()
        {
            // Slot 0 pairs each of the 13 column names, RefundID included, with its entity
            // property and its SQL Server type and size.
            SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("OrderID", "OrderID", System.Data.SqlDbType.BigInt, 8));
			// RefundAmount is Money here, Number for Oracle and Currency in the generic mapping.
			// Keep all three in step if the column type changes.
			SqlDBMapping[0].Add(new SqlDBMapping("RefundAmount", "RefundAmount", System.Data.SqlDbType.Money, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("RefundCode", "RefundCode", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("RefundDesc", "RefundDesc", System.Data.SqlDbType.NVarChar, 1024));
			// RefundID appears only in slot 0 and slot 2 of each mapping set, never in slot 1.
			SqlDBMapping[0].Add(new SqlDBMapping("RefundID", "RefundID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("RefundReason", "RefundReason", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("RefundStatus", "RefundStatus", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("RefundType", "RefundType", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("Sponsor", "Sponsor", System.Data.SqlDbType.BigInt, 8));

            // Slot 1 holds @-prefixed parameter names for the 12 fields other than RefundID.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@OrderID", "OrderID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@RefundAmount", "RefundAmount", System.Data.SqlDbType.Money, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@RefundCode", "RefundCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@RefundDesc", "RefundDesc", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@RefundReason", "RefundReason", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@RefundStatus", "RefundStatus", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@RefundType", "RefundType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@Sponsor", "Sponsor", System.Data.SqlDbType.BigInt, 8));

            // Slot 2 holds only the RefundID key parameter.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@RefundID", "RefundID", System.Data.SqlDbType.BigInt, 8));
            

            // Oracle slot 0 mirrors the SQL Server list, with every integer field and RefundAmount
            // mapped to Number.
            OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("OrderID", "OrderID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("RefundAmount", "RefundAmount", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("RefundCode", "RefundCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("RefundDesc", "RefundDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("RefundID", "RefundID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("RefundReason", "RefundReason", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("RefundStatus", "RefundStatus", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("RefundType", "RefundType", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("Sponsor", "Sponsor", System.Data.OracleClient.OracleType.Number, 8));

            // Oracle parameter names use a V_ prefix instead of @. As on SQL Server, slot 1 leaves
            // out RefundID and slot 2 holds only it.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_OrderID", "OrderID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RefundAmount", "RefundAmount", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RefundCode", "RefundCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RefundDesc", "RefundDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RefundReason", "RefundReason", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RefundStatus", "RefundStatus", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RefundType", "RefundType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Sponsor", "Sponsor", System.Data.OracleClient.OracleType.Number, 8));

            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_RefundID", "RefundID", System.Data.OracleClient.OracleType.Number, 8));
            

            // The generic DbType mappings use bare names in both slot 0 and slot 1, so only the
            // presence of RefundID tells those two slots apart.
            DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("OrderID", "OrderID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("RefundAmount", "RefundAmount", System.Data.DbType.Currency, 8));
			DBMapping[0].Add(new DBMapping("RefundCode", "RefundCode", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("RefundDesc", "RefundDesc", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("RefundID", "RefundID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("RefundReason", "RefundReason", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("RefundStatus", "RefundStatus", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("RefundType", "RefundType", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("Sponsor", "Sponsor", System.Data.DbType.Int64, 8));

            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("OrderID", "OrderID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("RefundAmount", "RefundAmount", System.Data.DbType.Currency, 8));
            DBMapping[1].Add(new DBMapping("RefundCode", "RefundCode", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("RefundDesc", "RefundDesc", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("RefundReason", "RefundReason", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("RefundStatus", "RefundStatus", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("RefundType", "RefundType", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("Sponsor", "Sponsor", System.Data.DbType.Int64, 8));

            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("RefundID", "RefundID", System.Data.DbType.Int64, 8));
            
        }
        
        #endregion

        #region public Method
		/// <summary>
		/// Hands back the entity it built, so the caller gets a new instance rather than one it
		/// passed in.
		/// </summary>
		public virtual D_RefundApplyEntity GetD_RefundApplyEntityByID(string entityID)
        {
			D_RefundApplyEntity entity=new D_RefundApplyEntity();
			entity.EntityID=entityID;
			// GetD_RefundApplyEntity returns nothing; it fills the entity passed to it.
			GetD_RefundApplyEntity(entity);
			return entity;
        }

		public virtual void GetD_RefundApplyEntity(D_RefundApplyEntity item)
		{
			// GetType gives the connection's concrete class, and IsAssignableFrom is true when
			// that class is OracleConnection or one of its base types. So an OracleConnection
			// takes the package procedure, and other connection classes take the SQL Server name.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Oracle calls go to procedures in the PKG_D_REFUNDAPPLY package; the SQL Server
				// branch uses plain procedure names.
				base.GetByKey("PKG_D_REFUNDAPPLY.GETS_D_REFUNDAPPLY", item);
			}
			else
			{
				base.GetByKey("GetD_RefundApplyEntity", item);
			}
		}

		public virtual void RemoveEntityByID(string entityID)
        {
			// Removal by ID: only EntityID is set on the entity handed to
			// RemoveD_RefundApplyEntity.
			D_RefundApplyEntity entity=new D_RefundApplyEntity();
			entity.EntityID=entityID;
			RemoveD_RefundApplyEntity(entity);
        }

		public virtual void RemoveD_RefundApplyEntity(D_RefundApplyEntity item)
        {
        	if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.RemoveByKey("PKG_D_REFUNDAPPLY.DEL_D_REFUNDAPPLY", item);
			}
			else
			{
				base.RemoveByKey("DeleteD_RefundApplyEntity", item);
			}
        }

		public virtual void InsertD_RefundApplyEntity(D_RefundApplyEntity item)
		{
			// Uses the same provider switch as the read; the whole entity is passed to
			// InsertEntity.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.InsertEntity("PKG_D_REFUNDAPPLY.INS_D_REFUNDAPPLY", item);
			}
			else
			{
				base.InsertEntity("InsertD_RefundApplyEntity", item);
			}
		}

		public virtual void UpdateD_RefundApplyEntity(D_RefundApplyEntity item)
		{
			// Unlike D_ProjectInfoDBO, only the connection type selects the update procedure here;
			// Remark plays no part.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.UpdateByKey("PKG_D_REFUNDAPPLY.UPD_D_REFUNDAPPLY", item);
			}
			else
			{
				base.UpdateByKey("UpdateD_RefundApplyEntity", item);
			}
		}
		/// <summary>
		/// D_RefundApplyDBO overrides this for paged requests and calls it for all others. The
		/// result is cast to List, so GetAllBySP must return that type or the cast throws.
		/// </summary>
		public virtual List<D_RefundApplyEntity> GetD_RefundApplyCollection(Dictionary<string, object> args)
        {
            D_RefundApplyEntity entity = new D_RefundApplyEntity();
			// Uses the same connection check as the single-entity methods: Oracle runs the GETM
			// package procedure and SQL Server runs GetD_RefundApplyCollection, each with the
			// empty entity and args.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				return (List<D_RefundApplyEntity>)base.GetAllBySP("PKG_D_REFUNDAPPLY.GETM_D_REFUNDAPPLY", entity, args);
			}
			else
			{
				return (List<D_RefundApplyEntity>)base.GetAllBySP("GetD_RefundApplyCollection", entity, args);
			}
        }

        #endregion
    }
}
