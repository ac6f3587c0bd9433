/*
 * Maps the delivery-record table's nine columns for SQL Server, Oracle and generic providers, and
 * routes each read, delete, insert, update and list call to a stored procedure chosen by the
 * connection type. The constructor fills three mapping slots per provider on the inherited DBO
 * base. The methods then hand only a procedure name, an entity and, for lists, an args dictionary
 * to the inherited GetByKey, RemoveByKey, InsertEntity, UpdateByKey and GetAllBySP. Each operation
 * repeats the same test on dac.conn: an Oracle connection gets a procedure inside the
 * PKG_D_PROJECTDELIVERINFO package, and any other connection gets a plain procedure name. The
 * ID-based methods build an entity holding only EntityID and delegate to the entity-based ones.
 */
using System;
using System.Collections.Generic;

using System.Data;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_ProjectDeliverInfoDBOBase
    /// </summary>
    public class D_ProjectDeliverInfoDBOBase : DBO
    {
     	/// <summary>
     	/// Fills slots 0, 1 and 2 of the SQL Server, Oracle and generic mapping arrays; within a
     	/// provider, the slots differ only in which columns they list and how the first-argument
     	/// names are written.
     	/// </summary>
     	public D_ProjectDeliverInfoDBOBase()
		{
			// Slot 0 lists all nine columns, DeliverID included; the first argument is the
			// database-side name and the second is the unprefixed field name, identical here.
			this.SqlDBMapping[0] = new DBMappingCollection();
			// The last argument is a size: 8 for each BigInt, the declared length for each
			// NVarChar (128, 1024, 4000), and 21 for the DateTime; a change here has to be matched
			// in the Oracle and DbType rows for the same column.
			this.SqlDBMapping[0].Add(new SqlDBMapping( "CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[0].Add(new SqlDBMapping( "CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping( "DeliverCode", "DeliverCode", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[0].Add(new SqlDBMapping( "DeliverDesc", "DeliverDesc", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[0].Add(new SqlDBMapping( "DeliverID", "DeliverID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping( "ExpressID", "ExpressID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping( "ExpressNo", "ExpressNo", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[0].Add(new SqlDBMapping( "ProjectID", "ProjectID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping( "Remark", "Remark", SqlDbType.NVarChar, 4000));

			// Slot 1 holds the eight non-key columns under SQL Server "@" parameter names and
			// leaves out DeliverID, so a new non-key column has to appear in both slot 0 and slot
			// 1 of every provider to stay consistent.
			this.SqlDBMapping[1] = new DBMappingCollection();
			this.SqlDBMapping[1].Add(new SqlDBMapping( "@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[1].Add(new SqlDBMapping( "@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping( "@DeliverCode", "DeliverCode", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[1].Add(new SqlDBMapping( "@DeliverDesc", "DeliverDesc", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[1].Add(new SqlDBMapping( "@ExpressID", "ExpressID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping( "@ExpressNo", "ExpressNo", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[1].Add(new SqlDBMapping( "@ProjectID", "ProjectID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping( "@Remark", "Remark", SqlDbType.NVarChar, 4000));

			// Slot 2 holds only the key, DeliverID, which is the one column slot 1 lacks.
			this.SqlDBMapping[2] = new DBMappingCollection();
			this.SqlDBMapping[2].Add(new SqlDBMapping( "@DeliverID", "DeliverID", SqlDbType.BigInt, 8));

			// Oracle slot 0 mirrors the SQL Server list, using OracleType.Number where SQL Server
			// uses BigInt and keeping the same sizes.
			this.OracleDBMapping[0] = new DBMappingCollection();
			this.OracleDBMapping[0].Add(new OracleDBMapping( "CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			this.OracleDBMapping[0].Add(new OracleDBMapping( "CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping( "DeliverCode", "DeliverCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			this.OracleDBMapping[0].Add(new OracleDBMapping( "DeliverDesc", "DeliverDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
			this.OracleDBMapping[0].Add(new OracleDBMapping( "DeliverID", "DeliverID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping( "ExpressID", "ExpressID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping( "ExpressNo", "ExpressNo", System.Data.OracleClient.OracleType.NVarChar, 128));
			this.OracleDBMapping[0].Add(new OracleDBMapping( "ProjectID", "ProjectID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping( "Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));

			// Oracle parameter names use a V_ prefix instead of @, while the second argument still
			// names the unprefixed field, so V_CreateTime pairs with CreateTime.
			this.OracleDBMapping[1] = new DBMappingCollection();
			this.OracleDBMapping[1].Add(new OracleDBMapping( "V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			this.OracleDBMapping[1].Add(new OracleDBMapping( "V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping( "V_DeliverCode", "DeliverCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			this.OracleDBMapping[1].Add(new OracleDBMapping( "V_DeliverDesc", "DeliverDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
			this.OracleDBMapping[1].Add(new OracleDBMapping( "V_ExpressID", "ExpressID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping( "V_ExpressNo", "ExpressNo", System.Data.OracleClient.OracleType.NVarChar, 128));
			this.OracleDBMapping[1].Add(new OracleDBMapping( "V_ProjectID", "ProjectID", System.Data.OracleClient.OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping( "V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));

			this.OracleDBMapping[2] = new DBMappingCollection();
			this.OracleDBMapping[2].Add(new OracleDBMapping( "V_DeliverID", "DeliverID", System.Data.OracleClient.OracleType.Number, 8));

			// The generic mappings use DbType.Int64 and DbType.String in place of BigInt and
			// NVarChar, with the same sizes.
			this.DBMapping[0] = new DBMappingCollection();
			this.DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			this.DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("DeliverCode", "DeliverCode", DbType.String, 128));
			this.DBMapping[0].Add(new DBMapping("DeliverDesc", "DeliverDesc", DbType.String, 1024));
			this.DBMapping[0].Add(new DBMapping("DeliverID", "DeliverID", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("ExpressID", "ExpressID", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("ExpressNo", "ExpressNo", DbType.String, 128));
			this.DBMapping[0].Add(new DBMapping("ProjectID", "ProjectID", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));

			// Unlike the SQL Server and Oracle slot 1 lists, these names carry no prefix, so here
			// slots 0 and 1 differ only by the absence of DeliverID.
			this.DBMapping[1] = new DBMappingCollection();
			this.DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			this.DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			this.DBMapping[1].Add(new DBMapping("DeliverCode", "DeliverCode", DbType.String, 128));
			this.DBMapping[1].Add(new DBMapping("DeliverDesc", "DeliverDesc", DbType.String, 1024));
			this.DBMapping[1].Add(new DBMapping("ExpressID", "ExpressID", DbType.Int64, 8));
			this.DBMapping[1].Add(new DBMapping("ExpressNo", "ExpressNo", DbType.String, 128));
			this.DBMapping[1].Add(new DBMapping("ProjectID", "ProjectID", DbType.Int64, 8));
			this.DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));

			// As for the other two providers, slot 2 holds DeliverID alone.
			this.DBMapping[2] = new DBMappingCollection();
			this.DBMapping[2].Add(new DBMapping("DeliverID", "DeliverID", DbType.Int64, 8));

		}

        #region ID查询

        #region GetD_ProjectDeliverInfoEntityByID(string entityID) //按ID查询项目发货信息表

        /// <summary>
        /// 按ID查询项目发货信息表
        /// </summary>
        /// <param name="entityID">项目发货信息表ID</param>
        /// <returns>返回D_ProjectDeliverInfoEntity</returns>
        public virtual D_ProjectDeliverInfoEntity GetD_ProjectDeliverInfoEntityByID(string entityID)
        {
            // With entityID "42", the new entity carries EntityID "42" and nothing else, and the
            // key lookup below runs on it.
            D_ProjectDeliverInfoEntity item = new D_ProjectDeliverInfoEntity();

            item.EntityID = entityID;

            GetD_ProjectDeliverInfoEntity(item);

            // The lookup returns void, so the instance handed to it is returned and anything
            // loaded reaches the caller through this object.
            return item;
        }

        #endregion

        #endregion

        #region 实体查询

        #region GetD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item) //按实体（包含主键）查询项目发货信息表

        /// <summary>
        /// 按实体（包含主键）查询项目发货信息表
        /// </summary>
        /// <param name="item">D_ProjectDeliverInfoEntity</param>
        public virtual void GetD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item)
        {
        	// IsAssignableFrom is called on the connection's runtime type, so this is true when
        	// dac.conn is an OracleConnection, and a SQL Server or any other connection takes the
        	// else branch; dac has to be set before any of these methods run, or reading conn
        	// throws.
        	if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				{
	            	// The Oracle procedures share the PKG_D_PROJECTDELIVERINFO package: GETS here,
	            	// and DEL, INS, UPD and GETM in the delete, insert, update and list methods.
	            	this.GetByKey("PKG_D_PROJECTDELIVERINFO.GETS_D_PROJECTDELIVERINFO", item);
	        	}
	    	else
	    		{
            	// The non-Oracle procedure name matches this method's own name, whereas the delete
            	// uses DeleteD_ProjectDeliverInfoEntity rather than a Remove name.
            	this.GetByKey("GetD_ProjectDeliverInfoEntity", item);
            	}

        }

        #endregion

        #endregion

        #region 实体删除

        #region RemoveEntityByID(string entityID) //按ID删除项目发货信息表

        /// <summary>
        /// 按ID删除项目发货信息表
        /// </summary>
        /// <param name="entityID">项目发货信息表ID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Only EntityID is set, so nothing but the key is supplied to the delete, and every
            // other field keeps its default.
            D_ProjectDeliverInfoEntity item = new D_ProjectDeliverInfoEntity();

            item.EntityID = entityID;

            RemoveD_ProjectDeliverInfoEntity(item);
        }

        #endregion

        #region RemoveD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item) //按实体（包含主键）删除项目发货信息表

        /// <summary>
        /// 按实体（包含主键）删除项目发货信息表
        /// </summary>
        /// <param name="item">D_ProjectDeliverInfoEntity</param>
        public virtual void RemoveD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item)
        {
        	// This is the same connection test as the lookup: Oracle deletes go through
        	// DEL_D_PROJECTDELIVERINFO, and all others go through
        	// DeleteD_ProjectDeliverInfoEntity.
        	if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				{
	            	this.RemoveByKey("PKG_D_PROJECTDELIVERINFO.DEL_D_PROJECTDELIVERINFO", item);
	        	}
	    	else
	    		{
            	this.RemoveByKey("DeleteD_ProjectDeliverInfoEntity", item);
        	}
        }

        #endregion

        #endregion

        #region 实体插入

        #region InsertD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item) //插入项目发货信息表

        /// <summary>
        /// 插入项目发货信息表
        /// </summary>
        /// <param name="item">D_ProjectDeliverInfoEntity</param>
        public virtual void InsertD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item)
        {
        	// The caller's entity is passed directly, and the service layer returns that same
        	// instance after this call.
        	if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				{
	            	this.InsertEntity("PKG_D_PROJECTDELIVERINFO.INS_D_PROJECTDELIVERINFO", item);
	        	}
	    	else
	    		{
            	this.InsertEntity("InsertD_ProjectDeliverInfoEntity", item);
        	}
        }

        #endregion

        #endregion

        #region 实体更新

        #region UpdateD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item) //更新项目发货信息表

        /// <summary>
        /// 更新项目发货信息表
        /// </summary>
        /// <param name="item">D_ProjectDeliverInfoEntity</param>
        public virtual void UpdateD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item)
        {
        	// Updates route the same way, to UPD_D_PROJECTDELIVERINFO for Oracle and to
        	// UpdateD_ProjectDeliverInfoEntity otherwise.
        	if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				{
	            	this.UpdateByKey("PKG_D_PROJECTDELIVERINFO.UPD_D_PROJECTDELIVERINFO", item);
	        	}
	    	else
	    		{
            	this.UpdateByKey("UpdateD_ProjectDeliverInfoEntity", item);
        	}
        }

        #endregion

        #endregion

        #region 集合查询

        #region GetD_ProjectDeliverInfoCollection(Dictionary<string, object> args) //集合查询项目发货信息表

        /// <summary>
        /// 集合查询项目发货信息表
        /// </summary>
        /// <param name="args">包含查询条件的args</param>
        /// <returns>List<D_ProjectDeliverInfoEntity></returns>
        public virtual List<D_ProjectDeliverInfoEntity> GetD_ProjectDeliverInfoCollection(Dictionary<string, object> args)
        {
            // This entity carries no values of its own, since the criteria travel in args.
            D_ProjectDeliverInfoEntity item = new D_ProjectDeliverInfoEntity();

        	// The list GetAllBySP returns is handed back unchanged on both branches.
        	if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
				{
	           		// GETM is the Oracle list procedure; every other connection type uses the
	           		// plain name below.
	           		return this.GetAllBySP("PKG_D_PROJECTDELIVERINFO.GETM_D_PROJECTDELIVERINFO", item, args);
	        	}
	    	else
	    		{
            	return this.GetAllBySP("GetD_ProjectDeliverInfoCollection", item, args);
            	}
        }

        #endregion

        #endregion

    }
}
