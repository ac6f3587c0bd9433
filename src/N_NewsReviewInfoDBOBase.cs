/*
 * Maps news-review rows between N_NewsReviewInfoEntity objects and the database, and runs the get,
 * remove, insert, update and list stored procedures for them. The constructor fills three mapping
 * sets for each provider: SQL Server, Oracle and provider-neutral DbType. Each entry pairs a
 * column or parameter name with an entity property, a type and a size. Every operation method
 * checks the runtime type of the connection on dac, picks an Oracle package procedure or a plain
 * procedure name, and passes it to the inherited GetByKey, RemoveByKey, InsertEntity, UpdateByKey
 * or GetAllBySP. The ByID helpers build a fresh entity with only EntityID set and route it through
 * the matching item method. A dac with a connection must be assigned before any operation, because
 * each one reads dac.conn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// N_NewsReviewInfoDBO objects
    /// </summary>
    public class N_NewsReviewInfoDBOBase : DBO
    {
        /// <summary>
        /// Contructor
        /// </summary>
        public N_NewsReviewInfoDBOBase()
        {
            // Set 0 names the fifteen result columns, including the ReviewID key, and maps each to
            // the entity property of the same name. The same list is repeated for Oracle and
            // DbType below, so adding a column means editing every set that carries it.
            this.SqlDBMapping[0] = new DBMappingCollection();
            this.SqlDBMapping[0].Add(new SqlDBMapping("ApproveID", "ApproveID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("AuditorID", "AuditorID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("AuditTime", "AuditTime", System.Data.SqlDbType.DateTime, 21));
            this.SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", System.Data.SqlDbType.NVarChar, 128));
            this.SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            this.SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("CustomerName", "CustomerName", System.Data.SqlDbType.NVarChar, 256));
            this.SqlDBMapping[0].Add(new SqlDBMapping("Email", "Email", System.Data.SqlDbType.NVarChar, 256));
            this.SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[0].Add(new SqlDBMapping("NewsID", "NewsID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            this.SqlDBMapping[0].Add(new SqlDBMapping("ReviewBody", "ReviewBody", System.Data.SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[0].Add(new SqlDBMapping("ReviewID", "ReviewID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("ReviewStatus", "ReviewStatus", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[0].Add(new SqlDBMapping("Title", "Title", System.Data.SqlDbType.NVarChar, 1024));

            // Set 1 holds '@'-prefixed SQL Server parameter names for fourteen fields, which is
            // every column of set 0 except ReviewID. Each entry maps a parameter name to the
            // entity property given second.
            this.SqlDBMapping[1] = new DBMappingCollection();
            this.SqlDBMapping[1].Add(new SqlDBMapping("@ApproveID", "ApproveID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@AuditorID", "AuditorID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@AuditTime", "AuditTime", System.Data.SqlDbType.DateTime, 21));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", System.Data.SqlDbType.NVarChar, 128));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@CustomerName", "CustomerName", System.Data.SqlDbType.NVarChar, 256));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Email", "Email", System.Data.SqlDbType.NVarChar, 256));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@NewsID", "NewsID", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@ReviewBody", "ReviewBody", System.Data.SqlDbType.NVarChar, 1024));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@ReviewStatus", "ReviewStatus", System.Data.SqlDbType.BigInt, 8));
            this.SqlDBMapping[1].Add(new SqlDBMapping("@Title", "Title", System.Data.SqlDbType.NVarChar, 1024));

            // Set 2 contains only @ReviewID, the single field that set 1 leaves out, so the key
            // has a mapping set of its own.
            this.SqlDBMapping[2] = new DBMappingCollection();
            this.SqlDBMapping[2].Add(new SqlDBMapping("@ReviewID", "ReviewID", System.Data.SqlDbType.BigInt, 8));

            // These Oracle entries mirror set 0 with the same fifteen columns and properties.
            // BigInt fields become OracleType.Number, strings stay NVarChar, and the sizes match
            // those used for SQL Server.
            this.OracleDBMapping[0] = new DBMappingCollection();
            this.OracleDBMapping[0].Add(new OracleDBMapping("ApproveID", "ApproveID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("AuditorID", "AuditorID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("AuditTime", "AuditTime", System.Data.OracleClient.OracleType.DateTime, 21));
            this.OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("CustomerName", "CustomerName", System.Data.OracleClient.OracleType.NVarChar, 256));
            this.OracleDBMapping[0].Add(new OracleDBMapping("Email", "Email", System.Data.OracleClient.OracleType.NVarChar, 256));
            this.OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
            this.OracleDBMapping[0].Add(new OracleDBMapping("NewsID", "NewsID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            this.OracleDBMapping[0].Add(new OracleDBMapping("ReviewBody", "ReviewBody", System.Data.OracleClient.OracleType.NVarChar, 1024));
            this.OracleDBMapping[0].Add(new OracleDBMapping("ReviewID", "ReviewID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("ReviewStatus", "ReviewStatus", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[0].Add(new OracleDBMapping("Title", "Title", System.Data.OracleClient.OracleType.NVarChar, 1024));

            // Oracle parameter set 1 uses a V_ prefix instead of '@' and, like its SQL Server
            // counterpart, lists the fourteen fields without ReviewID.
            this.OracleDBMapping[1] = new DBMappingCollection();
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_ApproveID", "ApproveID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_AuditorID", "AuditorID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_AuditTime", "AuditTime", System.Data.OracleClient.OracleType.DateTime, 21));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerName", "CustomerName", System.Data.OracleClient.OracleType.NVarChar, 256));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Email", "Email", System.Data.OracleClient.OracleType.NVarChar, 256));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_NewsID", "NewsID", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_ReviewBody", "ReviewBody", System.Data.OracleClient.OracleType.NVarChar, 1024));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_ReviewStatus", "ReviewStatus", System.Data.OracleClient.OracleType.Number, 8));
            this.OracleDBMapping[1].Add(new OracleDBMapping("V_Title", "Title", System.Data.OracleClient.OracleType.NVarChar, 1024));

            // Oracle set 2 mirrors SQL Server set 2 with the single V_ReviewID parameter.
            this.OracleDBMapping[2] = new DBMappingCollection();
            this.OracleDBMapping[2].Add(new OracleDBMapping("V_ReviewID", "ReviewID", System.Data.OracleClient.OracleType.Number, 8));

            // Provider-neutral set 0 describes the same fifteen columns with System.Data.DbType
            // values: Int64 for the BigInt/Number fields and String for the NVarChar ones.
            this.DBMapping[0] = new DBMappingCollection();
            this.DBMapping[0].Add(new DBMapping("ApproveID", "ApproveID", System.Data.DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("AuditorID", "AuditorID", System.Data.DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("AuditTime", "AuditTime", System.Data.DbType.DateTime, 21));
            this.DBMapping[0].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 128));
            this.DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            this.DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("CustomerName", "CustomerName", System.Data.DbType.String, 256));
            this.DBMapping[0].Add(new DBMapping("Email", "Email", System.Data.DbType.String, 256));
            this.DBMapping[0].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            this.DBMapping[0].Add(new DBMapping("NewsID", "NewsID", System.Data.DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            this.DBMapping[0].Add(new DBMapping("ReviewBody", "ReviewBody", System.Data.DbType.String, 1024));
            this.DBMapping[0].Add(new DBMapping("ReviewID", "ReviewID", System.Data.DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("ReviewStatus", "ReviewStatus", System.Data.DbType.Int64, 8));
            this.DBMapping[0].Add(new DBMapping("Title", "Title", System.Data.DbType.String, 1024));

            // The names in this set 1 carry no prefix, unlike the SQL Server and Oracle parameter
            // sets, but it still omits ReviewID.
            this.DBMapping[1] = new DBMappingCollection();
            this.DBMapping[1].Add(new DBMapping("ApproveID", "ApproveID", System.Data.DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("AuditorID", "AuditorID", System.Data.DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("AuditTime", "AuditTime", System.Data.DbType.DateTime, 21));
            this.DBMapping[1].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 128));
            this.DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            this.DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("CustomerName", "CustomerName", System.Data.DbType.String, 256));
            this.DBMapping[1].Add(new DBMapping("Email", "Email", System.Data.DbType.String, 256));
            this.DBMapping[1].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            this.DBMapping[1].Add(new DBMapping("NewsID", "NewsID", System.Data.DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            this.DBMapping[1].Add(new DBMapping("ReviewBody", "ReviewBody", System.Data.DbType.String, 1024));
            this.DBMapping[1].Add(new DBMapping("ReviewStatus", "ReviewStatus", System.Data.DbType.Int64, 8));
            this.DBMapping[1].Add(new DBMapping("Title", "Title", System.Data.DbType.String, 1024));

            // Neutral set 2 again holds ReviewID alone. Each of the three providers therefore ends
            // with the same 15/14/1 split of fields across sets 0, 1 and 2.
            this.DBMapping[2] = new DBMappingCollection();
            this.DBMapping[2].Add(new DBMapping("ReviewID", "ReviewID", System.Data.DbType.Int64, 8));
        }
        #region N_NewsReviewInfo GetN_NewsReviewInfoEntityByID

        /// <summary>
        /// GetN_NewsReviewInfoEntityByID
        /// </summary>
        /// <param name="entityID">entityID</param>
        /// <returns>N_NewsReviewInfoEntity</returns>	
        public virtual N_NewsReviewInfoEntity GetN_NewsReviewInfoEntityByID(System.String entityID)
        {
            // Builds an entity that carries only the requested EntityID and passes it to GetByKey
            // through GetN_NewsReviewInfoEntity. This same instance is then returned, so the
            // caller gets the object handed to the lookup, not a separate one.
            N_NewsReviewInfoEntity item = new N_NewsReviewInfoEntity();
            item.EntityID = entityID;
            this.GetN_NewsReviewInfoEntity(item);
            return item;
        }
        #endregion
        #region N_NewsReviewInfo GetN_NewsReviewInfoEntity

        /// <summary>
        /// GetN_NewsReviewInfoEntity
        /// </summary>
        /// <param name="item">item</param>
        public virtual void GetN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item)
        {
            // IsAssignableFrom is called on the connection's runtime type, so the Oracle branch
            // runs when that type is OracleConnection or a type OracleConnection derives from. A
            // SqlConnection or any other connection takes the else branch. dac.conn must not be
            // null here, because GetType is called on it.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The Oracle path calls a procedure inside the PKG_N_NEWSREVIEWINFO package. The
                // same package supplies the delete, insert, update and list procedures below, so
                // all five are looked up there on Oracle.
                this.GetByKey("PKG_N_NEWSREVIEWINFO.GETS_N_NEWSREVIEWINFO", item);
            }
            else
            {
                // Non-Oracle connections call a procedure named GetN_NewsReviewInfoEntity, the
                // same name as this method, and the item carries the key into GetByKey.
                this.GetByKey("GetN_NewsReviewInfoEntity", item);
            }
        }
        #endregion
        #region N_NewsReviewInfo RemoveN_NewsReviewInfoEntityByID

        /// <summary>
        /// RemoveN_NewsReviewInfoEntityByID
        /// </summary>
        /// <param name="entityID">entityID</param>
        public virtual void RemoveEntityByID(System.String entityID)
        {
            // Wraps the ID in an otherwise empty entity and reuses RemoveN_NewsReviewInfoEntity,
            // so the provider choice stays in one place. The service's
            // RemoveN_NewsReviewInfoEntityByID does not go through this method; it builds its own
            // entity instead.
            N_NewsReviewInfoEntity item = new N_NewsReviewInfoEntity();
            item.EntityID = entityID;
            this.RemoveN_NewsReviewInfoEntity(item);
        }
        #endregion
        #region N_NewsReviewInfo RemoveN_NewsReviewInfoEntity

        /// <summary>
        /// RemoveN_NewsReviewInfoEntity
        /// </summary>
        /// <param name="item">item</param>
        public virtual void RemoveN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item)
        {
            // Uses the same provider test as the get path: Oracle connections use
            // DEL_N_NEWSREVIEWINFO in the package, and others use DeleteN_NewsReviewInfoEntity,
            // with the item handed to RemoveByKey.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.RemoveByKey("PKG_N_NEWSREVIEWINFO.DEL_N_NEWSREVIEWINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteN_NewsReviewInfoEntity", item);
            }
        }
        #endregion
        #region N_NewsReviewInfo InsertN_NewsReviewInfoEntity

        /// <summary>
        /// InsertN_NewsReviewInfoEntity
        /// </summary>
        /// <param name="item">item</param>
        public virtual void InsertN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item)
        {
            // Inserts go through InsertEntity, using INS_N_NEWSREVIEWINFO on Oracle or
            // InsertN_NewsReviewInfoEntity elsewhere. The item is a reference, so the service can
            // return that same object afterwards.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.InsertEntity("PKG_N_NEWSREVIEWINFO.INS_N_NEWSREVIEWINFO", item);
            }
            else
            {
                this.InsertEntity("InsertN_NewsReviewInfoEntity", item);
            }
        }
        #endregion
        #region N_NewsReviewInfo UpdateN_NewsReviewInfoEntity

        /// <summary>
        /// UpdateN_NewsReviewInfoEntity
        /// </summary>
        /// <param name="item">item</param>
        public virtual void UpdateN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item)
        {
            // Updates use UpdateByKey, with UPD_N_NEWSREVIEWINFO on Oracle or
            // UpdateN_NewsReviewInfoEntity elsewhere. The method is void, so callers learn of a
            // failure only through an exception.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.UpdateByKey("PKG_N_NEWSREVIEWINFO.UPD_N_NEWSREVIEWINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateN_NewsReviewInfoEntity", item);
            }
        }
        #endregion
        #region N_NewsReviewInfo GetN_NewsReviewInfoCollection

        /// <summary>
        /// get all records from N_NEWSREVIEWINFO
        /// </summary>
        /// <returns>item array of N_NEWSREVIEWINFO</returns>
        public virtual List<N_NewsReviewInfoEntity> GetN_NewsReviewInfoCollection(Dictionary<String, object> args)
        {
            // A fresh, empty entity is passed to GetAllBySP together with the caller's args
            // dictionary. Neither is checked here, so a null args reaches GetAllBySP unchanged.
            N_NewsReviewInfoEntity entity = new N_NewsReviewInfoEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // On Oracle the list comes from GETM_N_NEWSREVIEWINFO in the package. The 'as'
                // cast gives null instead of throwing when GetAllBySP returns something that is
                // not a List<N_NewsReviewInfoEntity>, so this method can return null.
                return this.GetAllBySP("PKG_N_NEWSREVIEWINFO.GETM_N_NEWSREVIEWINFO", entity, args) as List<N_NewsReviewInfoEntity>;
            }
            else
            {
                // Other connections run GetN_NewsReviewInfoCollection, with the same
                // null-on-mismatch cast.
                return this.GetAllBySP("GetN_NewsReviewInfoCollection", entity, args) as List<N_NewsReviewInfoEntity>;
            }
        }
        #endregion
    }
}
