/*
 * Describes how one news record's eighteen fields map to SQL Server, Oracle and provider-neutral
 * parameter types, and routes the record's get, remove, insert, update and list operations to
 * stored procedures. The constructor fills three indexed mapping sets per provider family. Index 0
 * holds every field under its column name, index 1 holds the seventeen fields other than NewsID
 * under parameter names, and index 2 holds NewsID alone. Each public operation checks the runtime
 * type of the connection, picks either an Oracle package procedure or a plain procedure name, and
 * hands that name and the entity to a helper. The by-ID methods build a fresh entity holding only
 * EntityID and then take the same path as their entity-taking counterparts.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Data;
	using System.Data.OracleClient;
	using System.Collections.Generic;

	using BelriFen.FrameWork.DAService;
	using BelriFen.FrameWork.Common;

	/// <summary>
	/// The base class DBO supplies the mapping arrays and dac. This class only fills those arrays
	/// and chooses procedure names for the GetByKey, RemoveByKey, InsertEntity, UpdateByKey and
	/// GetAllBySP calls.
	/// </summary>
	public class N_NewsInfoDBOBase : DBO
	{
        /// <summary>
        /// Every instance rebuilds all nine collections, and the service layer creates a new DBO
        /// for each call. The three arrays must already exist with at least three slots when this
        /// runs, because indexes 0 to 2 are assigned directly.
        /// </summary>
        public N_NewsInfoDBOBase()
		{
			// Index 0 names each entry by its bare column name and includes the key. The sizes are
			// 1 for Bit, 8 for BigInt, 21 for DateTime and int.MaxValue for the VarBinary
			// FullInfo, the largest size an int allows.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("AllowComments", "AllowComments", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("CommentCount", "CommentCount", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DisplayOrder", "DisplayOrder", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("FullInfo", "FullInfo", System.Data.SqlDbType.VarBinary, int.MaxValue));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("NewsCode", "NewsCode", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("NewsFlag", "NewsFlag", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("NewsID", "NewsID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Published", "Published", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("Summary", "Summary", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("Title", "Title", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Url", "Url", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ViewCount", "ViewCount", System.Data.SqlDbType.BigInt, 8));

			// Index 1 prefixes each name with @ and keeps the bare name as the second argument, so
			// each parameter still points at its field. NewsID is left out, so its seventeen
			// entries follow index 0's alphabetical order with the key removed.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@AllowComments", "AllowComments", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@CommentCount", "CommentCount", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DisplayOrder", "DisplayOrder", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@FullInfo", "FullInfo", System.Data.SqlDbType.VarBinary, int.MaxValue));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@NewsCode", "NewsCode", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@NewsFlag", "NewsFlag", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Published", "Published", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@Summary", "Summary", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@Title", "Title", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Url", "Url", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ViewCount", "ViewCount", System.Data.SqlDbType.BigInt, 8));

			// Index 2 holds only NewsID under the @ prefix, the single key field kept apart from
			// the seventeen in index 1.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@NewsID", "NewsID", System.Data.SqlDbType.BigInt, 8));
			// The Oracle family repeats the same eighteen fields in the same order but swaps
			// types. Bit becomes Char of size 1, BigInt becomes Number with the size kept at 8,
			// VarBinary becomes Blob, and the NVarChar lengths stay the same.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("AllowComments", "AllowComments", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("CommentCount", "CommentCount", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DisplayOrder", "DisplayOrder", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("FullInfo", "FullInfo", System.Data.OracleClient.OracleType.Blob, int.MaxValue));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("NewsCode", "NewsCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("NewsFlag", "NewsFlag", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("NewsID", "NewsID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Published", "Published", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("Summary", "Summary", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("Title", "Title", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Url", "Url", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ViewCount", "ViewCount", System.Data.OracleClient.OracleType.Number, 8));

			// Oracle parameter names use a V_ prefix instead of @, for example V_Title for the
			// Title field, and this set again omits NewsID.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_AllowComments", "AllowComments", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CommentCount", "CommentCount", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DisplayOrder", "DisplayOrder", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FullInfo", "FullInfo", System.Data.OracleClient.OracleType.Blob, int.MaxValue));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_NewsCode", "NewsCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_NewsFlag", "NewsFlag", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Published", "Published", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Summary", "Summary", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Title", "Title", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Url", "Url", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ViewCount", "ViewCount", System.Data.OracleClient.OracleType.Number, 8));

			// The Oracle key set mirrors the SQL Server index 2, using V_NewsID.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_NewsID", "NewsID", System.Data.OracleClient.OracleType.Number, 8));
			// The provider-neutral family uses DbType: Boolean for the two flags, Int64 for
			// counters, IDs and NewsFlag, DateTime for the timestamps, String for text and Object
			// for FullInfo.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("AllowComments", "AllowComments", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("CommentCount", "CommentCount", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DisplayOrder", "DisplayOrder", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("FullInfo", "FullInfo", System.Data.DbType.Object, int.MaxValue));
			DBMapping[0].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("NewsCode", "NewsCode", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("NewsFlag", "NewsFlag", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("NewsID", "NewsID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Published", "Published", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("Summary", "Summary", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("Title", "Title", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Url", "Url", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("ViewCount", "ViewCount", System.Data.DbType.Int64, 8));

			// Unlike the two provider-specific families, index 1 here uses bare names with no
			// prefix. Its names therefore match index 0 exactly, apart from the missing NewsID.
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("AllowComments", "AllowComments", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("CommentCount", "CommentCount", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("DisplayOrder", "DisplayOrder", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("FullInfo", "FullInfo", System.Data.DbType.Object, int.MaxValue));
			DBMapping[1].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("NewsCode", "NewsCode", System.Data.DbType.String, 128));
			DBMapping[1].Add(new DBMapping("NewsFlag", "NewsFlag", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Published", "Published", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("Summary", "Summary", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("Title", "Title", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Url", "Url", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("ViewCount", "ViewCount", System.Data.DbType.Int64, 8));

			// Provider-neutral key set, again just NewsID with no prefix.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("NewsID", "NewsID", System.Data.DbType.Int64, 8));
		}

        #region Function GetN_NewsInfoEntityByID
        /// <summary>
        /// Returns a new entity whose only value set here is EntityID. The returned object is the
        /// same instance passed through GetN_NewsInfoEntity, so whatever GetByKey writes into it is
        /// what the caller receives. Because GetN_NewsInfoEntity is virtual, an override of it also
        /// changes what this method does.
        /// </summary>
        public virtual BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity GetN_NewsInfoEntityByID(string entityID)
        {
            BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item = new BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity();
            item.EntityID = entityID;
            GetN_NewsInfoEntity(item);
            return item;
        }

        #endregion Function GetN_NewsInfoEntityByID

        #region Function GetN_NewsInfoEntity
        /// <summary>
        /// Sets nothing itself: it passes the caller's entity to GetByKey with a procedure name
        /// chosen by connection type, so any results land on the object the caller already holds.
        /// </summary>
        public virtual void GetN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item)
        {
            // IsAssignableFrom is called on the connection's own type. It is true when that
            // runtime type is OracleConnection or a type OracleConnection derives from, and any
            // other connection type takes the else branch with the plain procedure name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle procedures are package-qualified, PKG_N_NEWSINFO followed by the
                // procedure name.
                this.GetByKey("PKG_N_NEWSINFO.GETS_N_NEWSINFO", item);
            }
            else
            {
                this.GetByKey("GetN_NewsInfoEntity", item);
            }
        }

        #endregion Function GetN_NewsInfoEntity

        #region Function RemoveEntityByID
        /// <summary>
        /// Builds a throwaway entity carrying only EntityID, so no other field is set before the
        /// removal runs.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item = new BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity();
            item.EntityID = entityID;
            RemoveN_NewsInfoEntity(item);
        }

        #endregion Function RemoveEntityByID

        #region Function RemoveN_NewsInfoEntity
        /// <summary>
        /// Uses the same connection-type dispatch as the getter, pairing DEL_N_NEWSINFO on Oracle
        /// with DeleteN_NewsInfoEntity on other connections. Renaming either procedure means
        /// changing the matching string here.
        /// </summary>
        public virtual void RemoveN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.RemoveByKey("PKG_N_NEWSINFO.DEL_N_NEWSINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteN_NewsInfoEntity", item);
            }
        }

        #endregion Function RemoveN_NewsInfoEntity

        #region Function InsertN_NewsInfoEntity
        /// <summary>
        /// Passes the whole entity to InsertEntity; the procedure name differs by provider, but the
        /// entity object is the same in both branches.
        /// </summary>
        public virtual void InsertN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.InsertEntity("PKG_N_NEWSINFO.INS_N_NEWSINFO", item);
            }
            else
            {
                this.InsertEntity("InsertN_NewsInfoEntity", item);
            }
        }

        #endregion Function InsertN_NewsInfoEntity

        #region Function UpdateN_NewsInfoEntity
        /// <summary>
        /// Routes to UpdateByKey with UPD_N_NEWSINFO on Oracle or UpdateN_NewsInfoEntity otherwise.
        /// Like removal and lookup it uses a by-key helper, while insert does not.
        /// </summary>
        public virtual void UpdateN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.UpdateByKey("PKG_N_NEWSINFO.UPD_N_NEWSINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateN_NewsInfoEntity", item);
            }
        }

        #endregion Function UpdateN_NewsInfoEntity

        #region Function GetN_NewsInfoCollection
        /// <summary>
        /// The args dictionary is forwarded unchanged to GetAllBySP, so nothing here checks its
        /// keys or values.
        /// </summary>
        public virtual List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity> GetN_NewsInfoCollection(Dictionary<string, object> args)
        {
            // An empty entity is passed alongside args as an instance of the record type; it is
            // never returned to the caller.
            BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity test = new BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The cast throws InvalidCastException if GetAllBySP returns an object of another
                // type, while a null result passes through the cast as null.
                return (List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity>)this.GetAllBySP("PKG_N_NEWSINFO.GETM_N_NEWSINFO", test, args);
            }
            else
            {
                // Non-Oracle path with the same arguments and the plain procedure name
                // GetN_NewsInfoCollection.
                return (List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity>)this.GetAllBySP("GetN_NewsInfoCollection", test, args);
            }
        }
        #endregion Function GetN_NewsInfoCollection
	}
}
