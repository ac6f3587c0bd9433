/*
 * Maps a novice-task entity onto stored procedures for either SQL Server or Oracle. The
 * constructor fills three parameter-mapping sets per provider family: slot 0 lists all eight
 * columns for insert, slot 1 the seven non-key columns for update, and slot 2 only TaskID. Each
 * public method picks a procedure name by testing the runtime type of dac.conn, then hands the
 * entity to an inherited helper. Because of that test, dac must be assigned before any method
 * runs.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using System.Data.SqlClient;
using System.Data;
using System.Data.OracleClient;
using System.Reflection;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_NoviceTaskDBOBase : DBO
    {

        /// <summary>
        /// The three families list the same columns in the same order, and each column carries the
        /// same trailing number in every family. A new column therefore belongs in each family's
        /// insert set and, unless it is the key, in each update set. The second argument is always
        /// the bare column name; only the first argument changes from one provider to the next.
        /// </summary>
        public E_NoviceTaskDBOBase()
        {

            #region SqlDBMapping
            // Insert
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("IsFinished", "IsFinished", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("TaskCatalog", "TaskCatalog", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("TaskCode", "TaskCode", System.Data.SqlDbType.NVarChar, 128));
            // TaskID is in the insert set but absent from slot 1, so slot 2 is the only place it
            // is listed for update and delete.
            SqlDBMapping[0].Add(new SqlDBMapping("TaskID", "TaskID", System.Data.SqlDbType.BigInt, 8));
            // Update
            SqlDBMapping[1] = new DBMappingCollection();
            // In the SQL Server family, the update and key names carry an @ prefix, while the
            // insert set above uses the bare names.
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsFinished", "IsFinished", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@TaskCatalog", "TaskCatalog", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@TaskCode", "TaskCode", System.Data.SqlDbType.NVarChar, 128));
            // For update and delete to use
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@TaskID", "TaskID", System.Data.SqlDbType.BigInt, 8));
            #endregion


            #region OracleDBMapping
            // Insert
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", System.Data.OracleClient.OracleType.Number, 8));
            // For Oracle, IsFinished is mapped as a one-character Char, where the SQL Server set
            // uses Bit and the generic set Boolean; the BigInt columns become Number.
            OracleDBMapping[0].Add(new OracleDBMapping("IsFinished", "IsFinished", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("TaskCatalog", "TaskCatalog", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("TaskCode", "TaskCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("TaskID", "TaskID", System.Data.OracleClient.OracleType.Number, 8));
            // Update
            OracleDBMapping[1] = new DBMappingCollection();
            // In the Oracle family, the update and key names carry a V_ prefix instead of the @
            // used for SQL Server, while the Oracle insert set keeps the bare names.
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsFinished", "IsFinished", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_TaskCatalog", "TaskCatalog", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_TaskCode", "TaskCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            // For update and delete to use
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_TaskID", "TaskID", System.Data.OracleClient.OracleType.Number, 8));
            #endregion


            #region DBMapping
            // Insert
            DBMapping[0] = new DBMappingCollection();
            // The provider-neutral set uses System.Data.DbType with bare names in all three slots.
            // BigInt columns become Int64 and NVarChar columns become String.
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("IsFinished", "IsFinished", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("TaskCatalog", "TaskCatalog", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("TaskCode", "TaskCode", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("TaskID", "TaskID", System.Data.DbType.Int64, 8));
            // Update
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("IsFinished", "IsFinished", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("TaskCatalog", "TaskCatalog", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("TaskCode", "TaskCode", System.Data.DbType.String, 128));
            // For update and delete to use
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("TaskID", "TaskID", System.Data.DbType.Int64, 8));
            #endregion
        }


        #region 查询E_NoviceTask
        #region GetE_NoviceTaskEntityByID
        /// <summary>
        /// GetE_NoviceTaskByID
        /// </summary>
        /// <param name="entityID"></param>
        public virtual E_NoviceTaskEntity  GetE_NoviceTaskEntityByID
                    (string entityID
                    ) 
        {
            // Only EntityID is set on this fresh entity before the lookup. The same instance is
            // returned, so the result is never null and holds whatever GetByKey wrote into it.
            E_NoviceTaskEntity item = new E_NoviceTaskEntity();
            
                item.EntityID = entityID;

                        GetE_NoviceTaskEntity(item);
            return item;
        }
        #endregion // GetE_NoviceTaskEntityByID


        #region GetE_NoviceTaskEntity

        /// <summary>
        /// GetE_NoviceTask
        /// </summary>
        /// <param name="item"></param>
        public virtual void GetE_NoviceTaskEntity(E_NoviceTaskEntity item) 
        {
            // IsAssignableFrom is true when the connection's runtime type is OracleConnection or a
            // type OracleConnection derives from. For example, a SqlConnection makes the test
            // false, the negation makes it true, and GetByKey runs with GetE_NoviceTaskEntity. A
            // null dac or dac.conn throws NullReferenceException at this line.
            if (!dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                GetByKey("GetE_NoviceTaskEntity", item);
            }
            else
            {
                // Oracle procedures are named as members of a package, with the package name
                // before the dot.
                GetByKey("PKG_E_NOVICETASK.GETS_E_NOVICETASK", item);
            }
            
        }
        #endregion

        #endregion

        #region 删除E_NoviceTask

        #region RemoveE_NoviceTask
        #region RemoveE_NoviceTaskEntityByID
        /// <summary>
        /// RemoveE_NoviceTaskByID
        /// </summary>
        /// <param name="entityID"></param>
        public virtual void RemoveEntityByID
                    (string entityID
                    )
        {
            // Only the key is filled in before delegating, so the delete receives an otherwise
            // default entity. This name differs from the service method
            // RemoveE_NoviceTaskEntityByID, which builds its own entity and calls
            // RemoveE_NoviceTaskEntity directly.
            E_NoviceTaskEntity item = new E_NoviceTaskEntity();
            
            
                item.EntityID = entityID;
            
            RemoveE_NoviceTaskEntity(item);
        }
        #endregion // RemoveE_NoviceTaskEntityByID
        
        #region RemoveE_NoviceTaskEntity
        /// <summary>
        /// RemoveE_NoviceTask
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveE_NoviceTaskEntity(E_NoviceTaskEntity item)
        {
            // Same provider test as the lookup: a SQL Server connection runs
            // DeleteE_NoviceTaskEntity, and an Oracle one runs the DEL procedure in the package.
            if (!dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("DeleteE_NoviceTaskEntity", item);
            }
            else
            {
                RemoveByKey("PKG_E_NOVICETASK.DEL_E_NOVICETASK", item);
            }
            
        }
        #endregion
        #endregion // RemoveE_NoviceTask

        #endregion

        #region  添加E_NoviceTask
        #region InsertE_NoviceTask
   
        /// <summary>
        /// InsertE_NoviceTask
        /// </summary>
        /// <param name="item"></param>
        public virtual void InsertE_NoviceTaskEntity(E_NoviceTaskEntity item)
        {
            // Insert passes the caller's own entity rather than a key-only copy, so TaskID and the
            // other values come straight from that object.
            if (!dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("InsertE_NoviceTaskEntity", item);
            }
            else
            {
                InsertEntity("PKG_E_NOVICETASK.INS_E_NOVICETASK", item);
            }
            
        }
        #endregion
        #endregion // InsertE_NoviceTask

        #region 更新E_NoviceTask
        #region UpdateE_NoviceTaskEntity
        /// <summary>
        /// UpdateE_NoviceTask
        /// </summary>
        /// <param name="item"></param>
        public virtual void UpdateE_NoviceTaskEntity(E_NoviceTaskEntity item)
        {
            // Update also receives the caller's entity; the constructor lists its non-key values
            // and the TaskID key in separate mapping slots.
            if (!dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("UpdateE_NoviceTaskEntity", item);
            }
            else
            {
                UpdateByKey("PKG_E_NOVICETASK.UPD_E_NOVICETASK", item);
            }
            
        }
        #endregion
        #endregion // UpdateE_NoviceTask

        #region 获取列表E_NoviceTask
        #region GetE_NoviceTaskCollection
        /// <summary>
        /// GetE_NoviceTaskCollection
        /// </summary>
        /// <param name="args"></param>
        public virtual List<E_NoviceTaskEntity> GetE_NoviceTaskCollection(Dictionary<string, object> args)
        {
            // A fresh, unpopulated entity goes to GetAllBySP together with args, passed unchanged.
            // The list returned is whatever that helper builds, with no further processing here.
            E_NoviceTaskEntity item = new E_NoviceTaskEntity();
            if (!dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return GetAllBySP("GetE_NoviceTaskCollection", item, args);
            }
            else
            {
                return GetAllBySP("PKG_E_NOVICETASK.GETM_E_NOVICETASK", item, args);
            }
        }
        #endregion
        #endregion // GetE_NoviceTaskCollection
    }
}
