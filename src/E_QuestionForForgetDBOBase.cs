/*
 * Maps the question records' fields to database parameter and column descriptions, and sends each
 * read, delete, insert, update and list call to a named routine chosen by connection type. The
 * constructor fills three mapping slots for each of the SQL Server, Oracle and generic DbType
 * providers. Each call then passes a routine name and the entity to an inherited helper (GetByKey,
 * RemoveByKey, InsertEntity, UpdateByKey, GetAllBySP), which works through the shared dac
 * connection. Oracle connections get names inside PKG_E_QUESTIONFORFORGET, and any other
 * connection gets plain names. The ByID methods only wrap a bare EntityID in a new entity and
 * forward it.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;   

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 自定义问题库DBOBase。
    /// 创建日期:2013-07-05 15:57:09
    /// </summary>
    public class E_QuestionForForgetDBOBase : BelriFen.FrameWork.DAService.DBO
    {
        /// <summary>
        /// 自定义问题库DBOBase的构造函数。
        /// </summary>
        public E_QuestionForForgetDBOBase()
        {
            // Slot 0 lists every field, QuestionID included, under its bare name. The second
            // argument of every entry in all slots is that same unprefixed field name, so a new
            // field needs an entry here and, where it is sent as a parameter, in slot 1 or 2 as
            // well, for all three providers.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("Question", "Question", SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("QuestionID", "QuestionID", SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));

            // Slot 1 holds the same fields under @-prefixed SQL Server parameter names but leaves
            // out QuestionID, so QuestionID is not sent through this slot.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Question", "Question", SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));

            // Slot 2 holds QuestionID alone, named @QuestionID for SQL Server.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@QuestionID", "QuestionID", SqlDbType.BigInt, 8));

            // The Oracle slots mirror the SQL Server ones field for field, with BigInt columns
            // given as OracleType.Number and parameter names prefixed V_ instead of @, as in
            // V_QuestionID in slot 2. The sizes are the same as in the SQL Server lists.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("Question", "Question", OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("QuestionID", "QuestionID", OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));

            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Question", "Question", OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));

            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_QuestionID", "QuestionID", OracleType.Number, 8));   

            // The provider-neutral slots use DbType.String and DbType.Int64 and carry no prefix in
            // any slot, so slots 0 and 1 differ only in that slot 1 omits QuestionID.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Question", "Question", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("QuestionID", "QuestionID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));

            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("Code", "Code", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Question", "Question", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));

            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("QuestionID", "QuestionID", DbType.Int64, 8));   
        }
        /// <summary>
        /// 取自定义问题库
        /// </summary>
        /// <param name="entityID">EntityID</param>
        /// <returns>E_QuestionForForgetEntity</returns>
        public virtual E_QuestionForForgetEntity GetE_QuestionForForgetEntityByID(string entityID)
        {
            // Only EntityID is set here; GetE_QuestionForForgetEntity fills this same object in
            // place, and the object is returned as it stands after that call.
            E_QuestionForForgetEntity item = new E_QuestionForForgetEntity();
            item.EntityID = entityID;
            GetE_QuestionForForgetEntity(item);

            return item;
        }
        /// <summary>
        /// 取自定义问题库
        /// </summary>
        /// <param name="item">自定义问题库</param>
        public virtual void GetE_QuestionForForgetEntity(E_QuestionForForgetEntity item)
        {
            // IsAssignableFrom is true when the connection's runtime type is OracleConnection or a
            // type it derives from, so an OracleConnection picks the package routine and a
            // SqlConnection or any other type takes the else branch; the same test appears in each
            // method below.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                GetByKey("PKG_E_QUESTIONFORFORGET.GETS_E_QUESTIONFORFORGET", item);
            }
            else
            {
                GetByKey("GetE_QuestionForForgetEntity", item);
            }
        }
        /// <summary>
        /// 删除自定义问题库
        /// </summary>
        /// <param name="entityID">EntityID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // The delete is keyed on the EntityID alone, set on an otherwise empty entity.
            E_QuestionForForgetEntity item = new E_QuestionForForgetEntity();
            item.EntityID = entityID;
            RemoveE_QuestionForForgetEntity(item);
        }
        /// <summary>
        /// 删除自定义问题库
        /// </summary>
        /// <param name="item">自定义问题库</param>
        public virtual void RemoveE_QuestionForForgetEntity(E_QuestionForForgetEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                RemoveByKey("PKG_E_QUESTIONFORFORGET.DEL_E_QUESTIONFORFORGET", item);
            }
            else
            {
                RemoveByKey("DeleteE_QuestionForForgetEntity", item);
            }
        }
        /// <summary>
        /// 新增自定义问题库
        /// </summary>
        /// <param name="item">自定义问题库</param>
        public virtual void InsertE_QuestionForForgetEntity(E_QuestionForForgetEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_E_QUESTIONFORFORGET.INS_E_QUESTIONFORFORGET", item);
            }
            else
            {
                InsertEntity("InsertE_QuestionForForgetEntity", item);
            }
        }
        /// <summary>
        /// 修改自定义问题库
        /// </summary>
        /// <param name="item">自定义问题库</param>
        public virtual void UpdateE_QuestionForForgetEntity(E_QuestionForForgetEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_E_QUESTIONFORFORGET.UPD_E_QUESTIONFORFORGET", item);
            }
            else
            {
                UpdateByKey("UpdateE_QuestionForForgetEntity", item);
            }
        }
        /// <summary>
        /// 取自定义问题库集合
        /// </summary>
        /// <param name="args">参数值集合</param>
        /// <returns>自定义问题库集合</returns>
        public virtual List<E_QuestionForForgetEntity> GetE_QuestionForForgetCollection(Dictionary<string, object> args)
        {
            // The new empty entity is only a template handed to GetAllBySP; the caller's values
            // come only through args, which is passed on unchanged.
            E_QuestionForForgetEntity item = new E_QuestionForForgetEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The as cast yields null instead of throwing when GetAllBySP returns anything
                // other than a List<E_QuestionForForgetEntity>, so callers can receive null.
                return GetAllBySP("PKG_E_QUESTIONFORFORGET.GETM_E_QUESTIONFORFORGET", item, args) as List<E_QuestionForForgetEntity>;
            }
            else
            {
                return GetAllBySP("GetE_QuestionForForgetCollection", item, args) as List<E_QuestionForForgetEntity>;
            }
        }
    }
}
