/*
 * Maps the activity record onto stored procedures for two database families and sends each get,
 * remove, insert, update and list call to the matching one. The constructor fills three parallel
 * mapping tables, one per provider type system, each with a full field set, a fifteen-field
 * parameter set without ActivityID, and a set holding ActivityID alone. Every operation method
 * checks the runtime type of dac.conn and passes either a package-qualified Oracle procedure name
 * or an unqualified name, together with the entity, to a helper inherited from DBO. The by-ID
 * helpers build a fresh entity carrying only EntityID before delegating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Every method below reads dac.conn, so dac must be non-null before any of them runs; the
    /// DataAccess constructor of B_ActivityInfoDBO is one way it gets set.
    /// </summary>
    public class B_ActivityInfoDBOBase : DBO
    {

/// <summary>
/// Fills slots 0, 1 and 2 of each of the three inherited mapping arrays. Each entry pairs a
/// database-side name with the field name given second, plus a provider type and a size. The arrays
/// must stay in step: a new field has to be added to every set that lists its siblings, in all
/// three type systems, or one provider will map it and another will not.
/// </summary>
public B_ActivityInfoDBOBase()
{
            //SqlDBMapping
            SqlDBMapping[0] = new DBMappingCollection();
            // Set 0 lists all sixteen fields, ActivityID included, with the same bare name on both
            // sides of each entry.
            SqlDBMapping[0].Add(new SqlDBMapping("ActivityCode", "ActivityCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("ActivityDesc", "ActivityDesc", System.Data.SqlDbType.NVarChar, 1024));
            // ActivityID appears in set 0 and set 2 but is left out of set 1.
            SqlDBMapping[0].Add(new SqlDBMapping("ActivityID", "ActivityID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ActivityName", "ActivityName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("ActivityStatus", "ActivityStatus", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EndTime", "EndTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("StartTime", "StartTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateContent", "UpdateContent", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorType", "UpdatorType", System.Data.SqlDbType.BigInt, 8));

            // Set 1 repeats the fields minus ActivityID, fifteen in all, with the @ prefix used
            // for SqlClient parameter names; the second name still matches the set 0 entry.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@ActivityCode", "ActivityCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@ActivityDesc", "ActivityDesc", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ActivityName", "ActivityName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@ActivityStatus", "ActivityStatus", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@EndTime", "EndTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@StartTime", "StartTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateContent", "UpdateContent", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorType", "UpdatorType", System.Data.SqlDbType.BigInt, 8));

            // Set 2 holds ActivityID alone, named @ActivityID.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@ActivityID", "ActivityID", System.Data.SqlDbType.BigInt, 8));

            //OracleDBMapping
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("ActivityCode", "ActivityCode", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("ActivityDesc", "ActivityDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("ActivityID", "ActivityID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ActivityName", "ActivityName", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("ActivityStatus", "ActivityStatus", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EndTime", "EndTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("StartTime", "StartTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateContent", "UpdateContent", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorType", "UpdatorType", OracleType.Number, 8));

            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle parameter names carry a V_ prefix where the SqlDbType set 1 uses @.
            OracleDBMapping[1].Add(new OracleDBMapping("V_ActivityCode", "ActivityCode", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ActivityDesc", "ActivityDesc", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ActivityName", "ActivityName", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ActivityStatus", "ActivityStatus", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EndTime", "EndTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_StartTime", "StartTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateContent", "UpdateContent", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorType", "UpdatorType", OracleType.Number, 8));

            OracleDBMapping[2] = new DBMappingCollection();
            // Oracle set 2 again holds only ActivityID, as V_ActivityID.
            OracleDBMapping[2].Add(new OracleDBMapping("V_ActivityID", "ActivityID", OracleType.Number, 8));

            //DBMapping
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("ActivityCode", "ActivityCode", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("ActivityDesc", "ActivityDesc", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("ActivityID", "ActivityID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ActivityName", "ActivityName", System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("ActivityStatus", "ActivityStatus", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EndTime", "EndTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("StartTime", "StartTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("UpdateContent", "UpdateContent", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("UpdatorType", "UpdatorType", System.Data.DbType.Int64, 8));

            DBMapping[1] = new DBMappingCollection();
            // Unlike the SqlDbType and Oracle versions, DBMapping set 1 keeps bare names with no
            // parameter prefix.
            DBMapping[1].Add(new DBMapping("ActivityCode", "ActivityCode", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("ActivityDesc", "ActivityDesc", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ActivityName", "ActivityName", System.Data.DbType.String, 256));
            DBMapping[1].Add(new DBMapping("ActivityStatus", "ActivityStatus", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EndTime", "EndTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("StartTime", "StartTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("UpdateContent", "UpdateContent", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("UpdatorType", "UpdatorType", System.Data.DbType.Int64, 8));

            DBMapping[2] = new DBMappingCollection();
            // DBMapping set 2 likewise names ActivityID with no prefix.
            DBMapping[2].Add(new DBMapping("ActivityID", "ActivityID", System.Data.DbType.Int64, 8));
}

        //Get method

        public virtual B_ActivityInfoEntity GetB_ActivityInfoEntityByID(string entityID)
        {
            // The new entity carries only EntityID; the same instance is handed to
            // GetB_ActivityInfoEntity and then returned, so the caller sees whatever GetByKey
            // wrote onto it.
            B_ActivityInfoEntity item = new B_ActivityInfoEntity();
            item.EntityID = entityID;
            GetB_ActivityInfoEntity(item);
            return item;
        }

        public virtual void GetB_ActivityInfoEntity(B_ActivityInfoEntity item)
        {
            // IsAssignableFrom is true when OracleConnection is the runtime type of dac.conn or
            // derives from it; then the package-qualified procedure is used, and any other
            // connection gets the unqualified name. Example: a SqlConnection fails the test, so
            // GetByKey receives GetB_ActivityInfoEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                GetByKey("PKG_B_ACTIVITYINFO.GETS_B_ACTIVITYINFO", item);
            }
            else
            {
                GetByKey("GetB_ActivityInfoEntity", item);
            }
        }

        //Remove method

        public virtual void RemoveEntityByID(string entityID)
        {
            // Same shape as the get-by-ID helper: RemoveByKey receives a fresh entity with only
            // EntityID set.
            B_ActivityInfoEntity item = new B_ActivityInfoEntity();
            item.EntityID = entityID;

            RemoveB_ActivityInfoEntity(item);
        }

        public virtual void RemoveB_ActivityInfoEntity(B_ActivityInfoEntity item)
        {
            // Same provider test as the get path; the Oracle branch targets the package's DEL
            // procedure, the other branch DeleteB_ActivityInfoEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                RemoveByKey("PKG_B_ACTIVITYINFO.DEL_B_ACTIVITYINFO", item);
            }
            else
            {
                RemoveByKey("DeleteB_ActivityInfoEntity", item);
            }
        }

        //Insert Method
        public virtual void InsertB_ActivityInfoEntity(B_ActivityInfoEntity item)
        {
            // Insert uses the same provider test and hands the whole entity, not just a key, to
            // InsertEntity along with the chosen procedure name.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                InsertEntity("PKG_B_ACTIVITYINFO.INS_B_ACTIVITYINFO", item);
            }
            else
            {
                InsertEntity("InsertB_ActivityInfoEntity", item);
            }
        }

        //update Method
        public virtual void UpdateB_ActivityInfoEntity(B_ActivityInfoEntity item)
        {
            // UpdateByKey also gets the whole entity, under the package's UPD procedure for Oracle
            // or UpdateB_ActivityInfoEntity otherwise.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                UpdateByKey("PKG_B_ACTIVITYINFO.UPD_B_ACTIVITYINFO", item);
            }
            else
            {
                UpdateByKey("UpdateB_ActivityInfoEntity", item);
            }
        }

        public virtual List<B_ActivityInfoEntity> GetB_ActivityInfoCollection(Dictionary<string, Object> args)
        {
            // A blank entity goes to GetAllBySP along with the caller's args dictionary, which
            // this method passes through unchanged.
            B_ActivityInfoEntity item = new B_ActivityInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The result of GetAllBySP is cast to List<B_ActivityInfoEntity>; any other
                // returned type makes the cast throw InvalidCastException, while a null result
                // passes through as null.
                return (List<B_ActivityInfoEntity>)GetAllBySP("PKG_B_ACTIVITYINFO.GETM_B_ACTIVITYINFO", item, args);
            }
            else
            {
                return (List<B_ActivityInfoEntity>)GetAllBySP("GetB_ActivityInfoCollection", item, args);
            }
        }

    }
}
