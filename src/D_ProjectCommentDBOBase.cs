/*
 * Maps comment records to stored-procedure calls, choosing between Oracle and any other
 * connection. The constructor fills three mapping slots for each of SqlDBMapping, OracleDBMapping
 * and DBMapping, each entry pairing a column or parameter name with an entity property, a type and
 * a size. Each data method checks the runtime type of dac.conn. An Oracle connection gets a
 * PKG_D_PROJECTCOMMENT package procedure, and any other connection gets a plainly named one,
 * passed to the inherited GetByKey, RemoveByKey, InsertEntity, UpdateByKey or GetAllBySP. Values
 * travel through the entity object the caller passes in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OracleClient;   

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectCommentDBOBase : DBO
    {
        #region MappingInfo

        /// <summary>
        /// In every provider, slot 0 lists all thirteen fields including CommentID, slot 1 lists
        /// the same fields without CommentID, and slot 2 holds CommentID alone. All three providers
        /// keep the same alphabetical field order, so a new column must be added to each provider's
        /// slots by hand.
        /// </summary>
        public D_ProjectCommentDBOBase()
        {
			//SqlDB
			SqlDBMapping[0] = new DBMappingCollection();
			// Slot 0 names are the bare column names, identical here to the property names.
			SqlDBMapping[0].Add(new SqlDBMapping("BadNum", "BadNum", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CommentCode", "CommentCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("CommentID", "CommentID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Content", "Content", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("PraiseNum", "PraiseNum", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("WorksID", "WorksID", SqlDbType.BigInt, 8));

			//SqlDBSE
			SqlDBMapping[1] = new DBMappingCollection();
			// Slot 1 names carry the @ prefix of SqlClient parameters; CommentID is left out here
			// and appears only in the key slot below.
			SqlDBMapping[1].Add(new SqlDBMapping("@BadNum", "BadNum", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CommentCode", "CommentCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@Content", "Content", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@PraiseNum", "PraiseNum", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@WorksID", "WorksID", SqlDbType.BigInt, 8));

			//SqlDBKEY
			SqlDBMapping[2] = new DBMappingCollection();
			// The key slot has one entry, so every key-based call identifies a comment by
			// CommentID alone.
			SqlDBMapping[2].Add(new SqlDBMapping("@CommentID", "CommentID", SqlDbType.BigInt, 8));

			//OracleDB
			OracleDBMapping[0] = new DBMappingCollection();
			// Oracle uses OracleType.Number where SqlClient uses BigInt, and Char of length 1 for
			// the two flags where SqlClient uses Bit.
			OracleDBMapping[0].Add(new OracleDBMapping("BadNum", "BadNum", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CommentCode", "CommentCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("CommentID", "CommentID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Content", "Content", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("ParentID", "ParentID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("PraiseNum", "PraiseNum", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("WorksID", "WorksID", OracleType.Number, 8));

			//OracleDBSE
			OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names use a V_ prefix in place of the @ used on the SqlClient side.
			OracleDBMapping[1].Add(new OracleDBMapping("V_BadNum", "BadNum", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CommentCode", "CommentCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Content", "Content", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PraiseNum", "PraiseNum", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_WorksID", "WorksID", OracleType.Number, 8));

			//OracleDBKEY
			OracleDBMapping[2] = new DBMappingCollection();
			// Oracle key parameter, V_CommentID, matching the single SqlClient key entry.
			OracleDBMapping[2].Add(new OracleDBMapping("V_CommentID", "CommentID", OracleType.Number, 8));


			//DB
			DBMapping[0] = new DBMappingCollection();
			// The provider-neutral table uses DbType values: Int64 for the numeric ids and counts,
			// Boolean for the flags and String for the text fields.
			DBMapping[0].Add(new DBMapping("BadNum", "BadNum", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CommentCode", "CommentCode", DbType.String, 128));
			DBMapping[0].Add(new DBMapping("CommentID", "CommentID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Content", "Content", DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("IsShow", "IsShow", DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("PraiseNum", "PraiseNum", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("WorksID", "WorksID", DbType.Int64, 8));

			//DBSE
			DBMapping[1] = new DBMappingCollection();
			// Unlike slot 1 of the SqlClient and Oracle tables, these parameter names carry no
			// prefix and so equal the slot 0 column names.
			DBMapping[1].Add(new DBMapping("BadNum", "BadNum", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CommentCode", "CommentCode", DbType.String, 128));
			DBMapping[1].Add(new DBMapping("Content", "Content", DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("IsShow", "IsShow", DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("ParentID", "ParentID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("PraiseNum", "PraiseNum", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("WorksID", "WorksID", DbType.Int64, 8));

			//DBKEY
			DBMapping[2] = new DBMappingCollection();
			// Provider-neutral key entry, again CommentID alone.
			DBMapping[2].Add(new DBMapping("CommentID", "CommentID", DbType.Int64, 8));

        }

        #endregion

		/// <summary>
        /// GetD_ProjectCommentEntityByID(根据对象ID，获取一个D_ProjectComment对象)
        /// </summary>
	    /// <param name="entityID">entityID</param>
        /// <returns>D_ProjectCommentEntity Entity</returns>
        public virtual D_ProjectCommentEntity GetD_ProjectCommentEntityByID(string entityID)
        {			
			// GetD_ProjectCommentEntity returns nothing and works on this object, so item itself
			// is returned after the call.
			D_ProjectCommentEntity item = new D_ProjectCommentEntity();
			item.EntityID = entityID;
			GetD_ProjectCommentEntity(item);
			return item;
        }
				
        /// <summary>
        /// GetD_ProjectCommentEntity(根据对象GetD_ProjectCommentEntity，获取一个D_ProjectComment对象)
        /// </summary>
	    /// <param name="item">GetD_ProjectCommentEntity</param>
        public virtual void GetD_ProjectCommentEntity(D_ProjectCommentEntity item)
        {  
			// IsAssignableFrom is true when the connection's runtime type is OracleConnection or a
			// type it derives from; every other connection takes the else branch and the
			// unprefixed procedure name.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
			   this.GetByKey("PKG_D_PROJECTCOMMENT.GETS_D_PROJECTCOMMENT", item);
			}
			else
			{
			   this.GetByKey("GetD_ProjectCommentEntity", item);
			}			
	    }
				
		/// <summary>
        /// RemoveD_ProjectCommentEntityByID(根据对象ID，删除一个D_ProjectComment对象)
        /// </summary>
	    /// <param name="entityID">entityID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Only EntityID is set on the new entity, and that entity is all the delete receives.
            D_ProjectCommentEntity item = new D_ProjectCommentEntity();
            item.EntityID = entityID;
		    RemoveD_ProjectCommentEntity(item);
        }
				
		/// <summary>
        /// RemoveD_ProjectCommentEntity(根据对象RemoveD_ProjectCommentEntity，删除一个D_ProjectComment对象)
        /// </summary>
	    /// <param name="item">RemoveD_ProjectCommentEntity</param>		
        public virtual void RemoveD_ProjectCommentEntity(D_ProjectCommentEntity item)
        {
            // The Oracle branch calls the package's DEL procedure; every other connection calls
            // DeleteD_ProjectCommentEntity with the same item.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.RemoveByKey("PKG_D_PROJECTCOMMENT.DEL_D_PROJECTCOMMENT", item);
			}
			else
			{
				this.RemoveByKey("DeleteD_ProjectCommentEntity", item);
			}						    
	    }
				
        /// <summary>
        /// InsertD_ProjectCommentEntity(插入一个对象InsertD_ProjectCommentEntity)
        /// </summary>
	    /// <param name="item">InsertD_ProjectCommentEntity</param>
        public virtual void InsertD_ProjectCommentEntity(D_ProjectCommentEntity item)
        {
            // Both branches pass the same entity; only the procedure name depends on the
            // connection type.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
                this.InsertEntity("PKG_D_PROJECTCOMMENT.INS_D_PROJECTCOMMENT", item);
			}
			else
			{
				this.InsertEntity("InsertD_ProjectCommentEntity", item);
			}			
        }
				
        /// <summary>
        /// UpdateD_ProjectCommentEntity(更新一个对象UpdateD_ProjectCommentEntity)
        /// </summary>
	    /// <param name="item">UpdateD_ProjectCommentEntity</param>
        public virtual void UpdateD_ProjectCommentEntity(D_ProjectCommentEntity item)
        {
            // Update uses the same provider switch, with UPD in the Oracle package and
            // UpdateD_ProjectCommentEntity otherwise.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.UpdateByKey("PKG_D_PROJECTCOMMENT.UPD_D_PROJECTCOMMENT", item);
			}
			else
			{
				this.UpdateByKey("UpdateD_ProjectCommentEntity", item);
			}            
        }
				
		/// <summary>
        /// GetD_ProjectCommentCollection(获取对象集合)
        /// </summary>
        /// <returns>D_ProjectCommentEntity集合</returns>
        public virtual List<D_ProjectCommentEntity> GetD_ProjectCommentCollection(Dictionary<string, object> args)
        {
			// A new empty entity is passed to GetAllBySP along with args; the caller's filters
			// arrive only through args.
			D_ProjectCommentEntity item = new D_ProjectCommentEntity();
			
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
              // The direct cast throws InvalidCastException if GetAllBySP returns anything other
              // than a List<D_ProjectCommentEntity>, while a null result passes through as null.
              return (List<D_ProjectCommentEntity>)this.GetAllBySP("PKG_D_PROJECTCOMMENT.GETM_D_PROJECTCOMMENT", item, args);
			}
			else
			{
              return (List<D_ProjectCommentEntity>)this.GetAllBySP("GetD_ProjectCommentCollection", item, args);
			}			
        }
	}
}
