/*
 * Maps the E_GetinfoHistory record between fields and database columns or procedure parameters,
 * and runs its get, delete, insert, update and list operations through stored procedures. The
 * constructor fills three mapping tables: one for SQL Server, one for Oracle and one using generic
 * DbType values. Each table has slot 0 for the full row including LogID, slot 1 for the twelve
 * other fields, and slot 2 for LogID alone. Each operation checks the runtime type of dac.conn,
 * picks an Oracle package procedure for an OracleConnection or a plain procedure name otherwise,
 * and hands the entity to an inherited helper. The ID-taking methods build an entity holding only
 * EntityID and forward to the entity-taking overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

//------------------------------
//E_GetinfoHistoryDBO
//------------------------------
namespace BelriFen.Obrenix.BusinessImplement
{
   /// <summary>
   /// Holds the mapping tables and every data method; all methods are virtual, and
   /// E_GetinfoHistoryDBO below adds only constructors.
   /// </summary>
   public class E_GetinfoHistoryDBOBase : DBO
    {
        /// <summary>
        /// The three tables share one slot layout. Each entry pairs a column or parameter name
        /// (first argument) with a field name used in all tables (second), followed by a provider
        /// type and a size. A field added in one table has a counterpart in the same slot of the
        /// others.
        /// </summary>
        public E_GetinfoHistoryDBOBase()
        {
            // Slot 0 lists thirteen result columns by plain name, LogID among them, so it covers
            // the key as well as the twelve writable fields.
            SqlDBMapping[0] = new DBMappingCollection();
            //获取对象
            SqlDBMapping[0].Add(new SqlDBMapping("EmailBody", "EmailBody", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            // BigInt entries use size 8, the byte width of a 64-bit integer; all DateTime entries
            // here use size 21.
            SqlDBMapping[0].Add(new SqlDBMapping("LogID", "LogID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("RecieveEmail", "RecieveEmail", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("SendEmail", "SendEmail", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("ValidationCode", "ValidationCode", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CodeType", "CodeType", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("ConfirmTime", "ConfirmTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));

            // Slot 1 holds the twelve writable fields as @-prefixed parameters; LogID is absent
            // here and appears only in slot 2.
            SqlDBMapping[1] = new DBMappingCollection();
            ////修改
            SqlDBMapping[1].Add(new SqlDBMapping("@EmailBody", "EmailBody", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@RecieveEmail", "RecieveEmail", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@SendEmail", "SendEmail", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@ValidationCode", "ValidationCode", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CodeType", "CodeType", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@ConfirmTime", "ConfirmTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));

            // Slot 2 holds only the key parameter, @LogID.
            SqlDBMapping[2] = new DBMappingCollection();
            //主键
            SqlDBMapping[2].Add(new SqlDBMapping("@LogID", "LogID", SqlDbType.BigInt, 8));


            // The Oracle table mirrors the SQL Server one entry for entry, with OracleType.Number
            // where SQL Server uses BigInt.
            OracleDBMapping[0] = new DBMappingCollection();
            //获取对象
            OracleDBMapping[0].Add(new OracleDBMapping("EmailBody", "EmailBody", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("LogID", "LogID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("RecieveEmail", "RecieveEmail", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("SendEmail", "SendEmail", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("ValidationCode", "ValidationCode", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CodeType", "CodeType", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("ConfirmTime", "ConfirmTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));

            // Oracle parameter names use the V_ prefix in place of @; as in the SQL Server table,
            // LogID stays out of this slot.
            OracleDBMapping[1] = new DBMappingCollection();
            //修改
            OracleDBMapping[1].Add(new OracleDBMapping("V_EmailBody", "EmailBody", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_RecieveEmail", "RecieveEmail", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SendEmail", "SendEmail", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ValidationCode", "ValidationCode", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CodeType", "CodeType", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ConfirmTime", "ConfirmTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));

            // Oracle key slot, named V_LogID.
            OracleDBMapping[2] = new DBMappingCollection();
            //主键
            OracleDBMapping[2].Add(new OracleDBMapping("V_LogID", "LogID", OracleType.Number, 8));




            // Provider-neutral table using System.Data.DbType, with 64-bit fields as DbType.Int64.
            // Unlike the @ and V_ forms above, its names carry no prefix in any slot.
            DBMapping[0] = new DBMappingCollection();
            //获取对象
            DBMapping[0].Add(new DBMapping("EmailBody", "EmailBody", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("LogID", "LogID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("RecieveEmail", "RecieveEmail", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("SendEmail", "SendEmail", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("ValidationCode", "ValidationCode", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CodeType", "CodeType", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("ConfirmTime", "ConfirmTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));

            // Writable fields for the generic table, again without LogID and without a name
            // prefix.
            DBMapping[1] = new DBMappingCollection();
            ////修改
            DBMapping[1].Add(new DBMapping("EmailBody", "EmailBody", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("RecieveEmail", "RecieveEmail", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("SendEmail", "SendEmail", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("ValidationCode", "ValidationCode", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CodeType", "CodeType", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("ConfirmTime", "ConfirmTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));

            // Key slot for the generic table, with LogID under its plain name.
            DBMapping[2] = new DBMappingCollection();
            //主键
            DBMapping[2].Add(new DBMapping("LogID", "LogID", DbType.Int64, 8));


        }

        #region E_GetinfoHistoryEntity GetE_GetinfoHistoryEntityByID(string entityID)
        /// <summary>
        /// Builds a fresh entity whose only value set here is EntityID and lets
        /// GetE_GetinfoHistoryEntity fill it in place. It then returns that same instance; entityID
        /// is passed through as a string with no parsing or check in this method.
        /// </summary>
        public virtual E_GetinfoHistoryEntity GetE_GetinfoHistoryEntityByID(string entityID)
        {
            E_GetinfoHistoryEntity tmp_E_GetinfoHistoryEntity = new E_GetinfoHistoryEntity();
            //设置主键
            tmp_E_GetinfoHistoryEntity.EntityID = entityID;
            GetE_GetinfoHistoryEntity(tmp_E_GetinfoHistoryEntity);

            return tmp_E_GetinfoHistoryEntity;
        }
        #endregion

        #region void GetE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        /// <summary>
        /// Fills item in place through GetByKey and returns nothing, so callers read the results
        /// from the object they passed.
        /// </summary>
        public virtual void GetE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        {
            // IsAssignableFrom is called on the connection's runtime type, so the test is true
            // when dac.conn is an OracleConnection; any other connection type takes the else
            // branch. Every data method in this class makes the same test to choose its procedure.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The Oracle procedures are in the PKG_E_GETINFOHISTORY package: GETS_ for the
                // single-row get, GETM_ for the list, and DEL_, INS_ and UPD_ for the writes.
                GetByKey("PKG_E_GETINFOHISTORY.GETS_E_GETINFOHISTORY", item);
            }
            else
            {
                // For non-Oracle connections the procedure name is a plain name with no package
                // qualifier.
                GetByKey("GetE_GetinfoHistoryEntity", item);
            }
        }
        #endregion

        #region void RemoveE_GetinfoHistoryEntity(string entityID)
        /// <summary>
        /// Builds an entity carrying only EntityID and deletes through
        /// RemoveE_GetinfoHistoryEntity, so the same provider check applies as for a delete by
        /// entity.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            E_GetinfoHistoryEntity tmp_E_GetinfoHistoryEntity = new E_GetinfoHistoryEntity();
            //设置主键
            tmp_E_GetinfoHistoryEntity.EntityID = entityID;
            RemoveE_GetinfoHistoryEntity(tmp_E_GetinfoHistoryEntity);
        }
        #endregion

        #region void RemoveE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        /// <summary>
        /// Passes item to RemoveByKey with the provider's delete procedure; the key has to be set
        /// on item beforehand.
        /// </summary>
        public virtual void RemoveE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_E_GETINFOHISTORY.DEL_E_GETINFOHISTORY", item);
            }
            else
            {
                RemoveByKey("DeleteE_GetinfoHistoryEntity", item);
            }
        }
        #endregion

        #region void InsertE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        /// <summary>
        /// Sends item to InsertEntity with the provider's insert procedure; the service returns
        /// this same object afterwards.
        /// </summary>
        public virtual void InsertE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_E_GETINFOHISTORY.INS_E_GETINFOHISTORY", item);
            }
            else
            {
                InsertEntity("InsertE_GetinfoHistoryEntity", item);
            }
        }
        #endregion

        #region void UpdateE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        /// <summary>
        /// Updates through UpdateByKey with the provider's update procedure, so item has to carry
        /// its key as well as the new field values.
        /// </summary>
        public virtual void UpdateE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_E_GETINFOHISTORY.UPD_E_GETINFOHISTORY", item);
            }
            else
            {
                UpdateByKey("UpdateE_GetinfoHistoryEntity", item); //修改
            }
        }
        #endregion

        #region List<E_GetinfoHistoryEntity> GetE_GetinfoHistoryCollection(args)
        /// <summary>
        /// A blank entity is passed to GetAllBySP together with args, the caller's name/value
        /// arguments for the list procedure.
        /// </summary>
        public virtual List<E_GetinfoHistoryEntity> GetE_GetinfoHistoryCollection(Dictionary<string, object> args)
        {
            E_GetinfoHistoryEntity tmp_E_GetinfoHistoryEntity = new E_GetinfoHistoryEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The result is cast with "as", so if GetAllBySP returns anything other than a
                // List<E_GetinfoHistoryEntity>, this method returns null rather than throwing.
                return GetAllBySP("PKG_E_GETINFOHISTORY.GETM_E_GETINFOHISTORY", tmp_E_GetinfoHistoryEntity, args) as List<E_GetinfoHistoryEntity>;
            }
            else
            {
                return GetAllBySP("GetE_GetinfoHistoryCollection", tmp_E_GetinfoHistoryEntity, args) as List<E_GetinfoHistoryEntity>;
            }
        }
        #endregion

    }

    /// <summary>
    /// Concrete DBO that the service layer instantiates; it adds only constructors to the base.
    /// </summary>
    public class E_GetinfoHistoryDBO : E_GetinfoHistoryDBOBase
    {
        /// <summary>
        /// Sets no dac of its own; every data method reads dac.conn, so a dac has to be in place
        /// before one is called.
        /// </summary>
        public E_GetinfoHistoryDBO()
        {

        }
        /// <summary>
        /// Stores the caller's DataAccess as is, with no null check, so this DBO shares that
        /// connection and its Scope with the caller.
        /// </summary>
        public E_GetinfoHistoryDBO(DataAccess dac)
        {
            this.dac = dac;
        }

    }
}
