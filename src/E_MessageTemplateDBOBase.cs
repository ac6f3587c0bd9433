/*
 * Holds the field mappings and stored procedure names for message template records. It offers get,
 * insert, update, remove and list calls built on the inherited DBO helpers. The constructor fills
 * three mapping sets, one each for SQL Server, Oracle and generic DbType, and each set has three
 * collections over the same entity properties. Each operation checks the runtime type of dac.conn
 * and picks either an Oracle package procedure or a plain procedure name. It then passes the
 * entity or argument dictionary to GetByKey, InsertEntity, UpdateByKey, RemoveByKey or GetAllBySP.
 * The only state kept here is the mappings and the inherited dac.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;


using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_MessageTemplate DBO对象基类，此类定义属性映射，以及操作方法。
    /// </summary>
    public class E_MessageTemplateDBOBase : DBO
    {
        /// <summary>
        /// 初始化<see cref="E_MessageTemplateDBOBase"/>类的新实例。
        /// </summary>
          public E_MessageTemplateDBOBase()
        {
            
            #region sqlMapping
            // Slot 0 pairs each column name with the entity property of the same name. It is the
            // only collection in a set that lists all ten properties, including TemplateID.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Content", "Content", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("Status", "Status", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("TemplateCode", "TemplateCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("TemplateID", "TemplateID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("TemplateName", "TemplateName", System.Data.SqlDbType.NVarChar, 256));

            // Slot 1 adds the @ prefix and leaves out TemplateID, covering the other nine
            // properties.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@CatalogID", "CatalogID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Content", "Content", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@Status", "Status", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@TemplateCode", "TemplateCode", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@TemplateName", "TemplateName", System.Data.SqlDbType.NVarChar, 256));

            // Slot 2 holds TemplateID alone, the one property that slot 1 leaves out.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@TemplateID", "TemplateID", System.Data.SqlDbType.BigInt, 8));
            #endregion

            #region oracleMapping
            // The Oracle types differ from the SQL Server ones: the BigInt fields become Number,
            // and IsDeleted becomes a one-character Char instead of Bit. Adding or retyping a
            // field therefore means editing each of the three sets.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Content", "Content", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("Status", "Status", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("TemplateCode", "TemplateCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("TemplateID", "TemplateID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("TemplateName", "TemplateName", System.Data.OracleClient.OracleType.NVarChar, 256));

            // Oracle parameter names use a V_ prefix where the SQL Server set uses @.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogID", "CatalogID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Content", "Content", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Status", "Status", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_TemplateCode", "TemplateCode", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_TemplateName", "TemplateName", System.Data.OracleClient.OracleType.NVarChar, 256));

            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_TemplateID", "TemplateID", System.Data.OracleClient.OracleType.Number, 8));
            #endregion

            #region dbMapping
            // The generic DbType set uses bare names in both slot 0 and slot 1, with no parameter
            // prefix.
            DBMapping[0] = new DBMappingCollection();

            DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID", System.Data.DbType.Int64, 8)); 
            DBMapping[0].Add(new DBMapping("Content", "Content", System.Data.DbType.String, 1024)); 
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21)); 
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8)); 
            // IsDeleted maps to Boolean here, matching Bit on SQL Server rather than the Oracle
            // Char.
            DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean, 1)); 
            DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000)); 
            DBMapping[0].Add(new DBMapping("Status", "Status", System.Data.DbType.Int64, 8)); 
            DBMapping[0].Add(new DBMapping("TemplateCode", "TemplateCode", System.Data.DbType.String, 128)); 
            DBMapping[0].Add(new DBMapping("TemplateID", "TemplateID", System.Data.DbType.Int64, 8)); 
            DBMapping[0].Add(new DBMapping("TemplateName", "TemplateName", System.Data.DbType.String, 256)); 

            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("CatalogID", "CatalogID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Content", "Content", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("Status", "Status", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("TemplateCode", "TemplateCode", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("TemplateName", "TemplateName", System.Data.DbType.String, 256));

            // As in the other two sets, slot 2 carries only TemplateID.
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("TemplateID", "TemplateID", System.Data.DbType.Int64, 8));
                        #endregion
} 

        /// <summary>
        /// Gets the E_MessageTemplate entity by ID.
        /// </summary>
        /// <param name="entityID">The entity ID.</param>
        public virtual E_MessageTemplateEntity GetE_MessageTemplateEntityByID(string entityID)
        {
            // Only EntityID is set before the lookup, and the same instance is returned after
            // GetE_MessageTemplateEntity has run on it.
            E_MessageTemplateEntity returnValue = new E_MessageTemplateEntity();
            returnValue.EntityID = entityID;
            GetE_MessageTemplateEntity(returnValue);
            return returnValue;
        }

        /// <summary>
        /// Gets the E_MessageTemplate entity.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void GetE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            // Type.IsAssignableFrom is true when OracleConnection is the runtime type of conn or
            // derives from it. For any other connection type, the plain procedure name in the else
            // branch is used.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The Oracle procedures sit in the PKG_E_MESSAGETEMPLATE package and have
                // upper-case names.
                GetByKey("PKG_E_MESSAGETEMPLATE.GETS_E_MESSAGETEMPLATE", item);
            }
            else
            {
                GetByKey("GetE_MessageTemplateEntity", item);
            }
        }

        /// <summary>
        /// Removes the E_MessageTemplate by entityID.
        /// </summary>
        /// <param name="entityID">The entity ID.</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Builds an entity holding only the key and delegates, so removal by ID takes the same
            // connection check as removal by entity.
            E_MessageTemplateEntity item = new E_MessageTemplateEntity();
            item.EntityID = entityID;
            RemoveE_MessageTemplateEntity(item);
        }

        /// <summary>
        /// Removes the E_MessageTemplate.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void RemoveE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            // Each operation repeats this check on every call, so one DBO follows whichever
            // connection dac holds at that moment.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                RemoveByKey("PKG_E_MESSAGETEMPLATE.DEL_E_MESSAGETEMPLATE", item);
            }
            else
            {
                RemoveByKey("DeleteE_MessageTemplateEntity", item);
            } 
        }

        /// <summary>
        /// Inserts the E_MessageTemplate.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void InsertE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            // E_MessageTemplateDBO overrides this method, so a call made on that type runs its
            // fixed procedure instead of this branch.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                InsertEntity("PKG_E_MESSAGETEMPLATE.INS_E_MESSAGETEMPLATE", item);
            }
            else
            {
                InsertEntity("InsertE_MessageTemplateEntity", item);
            }  
        }

        /// <summary>
        /// Updates the E_MessageTemplate.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void UpdateE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            // E_MessageTemplateDBO calls this base version only when the entity's Remark is null
            // or empty.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                UpdateByKey("PKG_E_MESSAGETEMPLATE.UPD_E_MESSAGETEMPLATE", item);
            }
            else
            {
                UpdateByKey("UpdateE_MessageTemplateEntity", item);
            }  
        }

        /// <summary>
        /// Gets the E_MessageTemplate collection.
        /// </summary>
        /// <param name="args">The args.</param>
        public virtual List<E_MessageTemplateEntity> GetE_MessageTemplateCollection(Dictionary<string, object> args)
        {
         
            // This empty entity is passed to GetAllBySP together with args; none of its fields are
            // set here.
            E_MessageTemplateEntity item = new E_MessageTemplateEntity();

            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The explicit cast throws InvalidCastException if GetAllBySP returns anything
                // other than a List of this entity type.
                return (List<E_MessageTemplateEntity>)GetAllBySP("PKG_E_MESSAGETEMPLATE.GETM_E_MESSAGETEMPLATE", item, args);
            }
            else
            {
                // On an E_MessageTemplateDBO, this is reached only when args has no PageIndex key.
                return (List<E_MessageTemplateEntity>)GetAllBySP("GetE_MessageTemplateCollection", item, args);
            }
        }
    }
}
