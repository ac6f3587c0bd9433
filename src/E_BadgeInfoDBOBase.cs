/*
 * Maps badge entities to stored-procedure calls for SQL Server, Oracle and a provider-neutral
 * DbType form. The constructor fills three parallel mapping tables, each split into sets 0, 1 and
 * 2. Every data method checks whether the connection held by dac is an OracleConnection and picks
 * a procedure name from that. The entity or argument dictionary and the chosen name go to an
 * inherited DBO helper: GetByKey, RemoveByKey, InsertEntity, UpdateByKey or GetAllBySP. The ByID
 * methods only wrap a key into a new entity and call the virtual entity methods, so subclass
 * overrides also apply to them.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;

using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 数据库成员类基类
    /// </summary>
    public class E_BadgeInfoDBOBase : DBO
    {
        /// <summary>
        /// This runs for every instance, including ones built through the derived class's
        /// constructors, so each object starts with all nine mapping sets. Adding a badge column
        /// means adding it to the matching sets of all three tables, and to set 1 as well unless it
        /// is the key, so the dialects stay aligned.
        /// </summary>
        public E_BadgeInfoDBOBase()
            : base()
        {
            //SQLServer映射
            SqlDBMapping[0] = new DBMappingCollection();
            // Set 0 lists all 15 properties, including BadgeID, under plain names. In each entry
            // the second string is the entity property name, which is identical across all three
            // tables. The first string is the database-side name.
            SqlDBMapping[0].Add(new SqlDBMapping("BadgeCatalog", "BadgeCatalog", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("BadgeDesc", "BadgeDesc", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("BadgeID", "BadgeID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("BadgeName", "BadgeName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("CanSelfChoice", "CanSelfChoice", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("EffectiveTime", "EffectiveTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("ExpireTime", "ExpireTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("IconUrl", "IconUrl", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("IntroUrl", "IntroUrl", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[0].Add(new SqlDBMapping("ObjectType", "ObjectType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1] = new DBMappingCollection();
            // Set 1 has the same properties except BadgeID, which leaves 14. Each database-side
            // name carries the "@" prefix that SQL Server parameter names use.
            SqlDBMapping[1].Add(new SqlDBMapping("@BadgeCatalog", "BadgeCatalog", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@BadgeDesc", "BadgeDesc", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@BadgeName", "BadgeName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@CanSelfChoice", "CanSelfChoice", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code", System.Data.SqlDbType.NVarChar, 128));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@EffectiveTime", "EffectiveTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@ExpireTime", "ExpireTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@IconUrl", "IconUrl", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@IntroUrl", "IntroUrl", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", System.Data.SqlDbType.NVarChar, 1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ObjectType", "ObjectType", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[2] = new DBMappingCollection();
            // Set 2 holds BadgeID alone, so the key travels in a set of its own, separate from the
            // other values.
            SqlDBMapping[2].Add(new SqlDBMapping("@BadgeID", "BadgeID", System.Data.SqlDbType.BigInt, 8));
            //Oracle映射
            OracleDBMapping[0] = new DBMappingCollection();
            // The Oracle table mirrors the SQL Server one set for set. Integer columns become
            // Number. CanSelfChoice becomes a one-character Char instead of Bit.
            OracleDBMapping[0].Add(new OracleDBMapping("BadgeCatalog", "BadgeCatalog", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("BadgeDesc", "BadgeDesc", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("BadgeID", "BadgeID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("BadgeName", "BadgeName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("CanSelfChoice", "CanSelfChoice", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("EffectiveTime", "EffectiveTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("ExpireTime", "ExpireTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("IconUrl", "IconUrl", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("IntroUrl", "IntroUrl", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[0].Add(new OracleDBMapping("ObjectType", "ObjectType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle parameter names use the "V_" prefix instead of "@". The property names in the
            // second position match the SQL Server entries exactly.
            OracleDBMapping[1].Add(new OracleDBMapping("V_BadgeCatalog", "BadgeCatalog", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_BadgeDesc", "BadgeDesc", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_BadgeName", "BadgeName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CanSelfChoice", "CanSelfChoice", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code", System.Data.OracleClient.OracleType.NVarChar, 128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_EffectiveTime", "EffectiveTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ExpireTime", "ExpireTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IconUrl", "IconUrl", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IntroUrl", "IntroUrl", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", System.Data.OracleClient.OracleType.NVarChar, 1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ObjectType", "ObjectType", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[2] = new DBMappingCollection();
            // This is the Oracle counterpart of SQL Server set 2: only the key, under its "V_"
            // parameter name.
            OracleDBMapping[2].Add(new OracleDBMapping("V_BadgeID", "BadgeID", System.Data.OracleClient.OracleType.Number, 8));

            // The provider-neutral table uses System.Data.DbType values. Int64, String, Boolean
            // and DateTime stand in for the dialect types above, and the sizes are copied
            // unchanged.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("BadgeCatalog", "BadgeCatalog", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("BadgeDesc", "BadgeDesc", System.Data.DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("BadgeID", "BadgeID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("BadgeName", "BadgeName", System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("CanSelfChoice", "CanSelfChoice", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 128));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("EffectiveTime", "EffectiveTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("ExpireTime", "ExpireTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("IconUrl", "IconUrl", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("IntroUrl", "IntroUrl", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("ObjectType", "ObjectType", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1] = new DBMappingCollection();
            // Unlike the two dialect tables, this set 1 has no name prefix, so the database-side
            // and property names are identical in every entry.
            DBMapping[1].Add(new DBMapping("BadgeCatalog", "BadgeCatalog", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("BadgeDesc", "BadgeDesc", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("BadgeName", "BadgeName", System.Data.DbType.String, 256));
            DBMapping[1].Add(new DBMapping("CanSelfChoice", "CanSelfChoice", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Code", "Code", System.Data.DbType.String, 128));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("EffectiveTime", "EffectiveTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("ExpireTime", "ExpireTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("IconUrl", "IconUrl", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("IntroUrl", "IntroUrl", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Keyword", "Keyword", System.Data.DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("ObjectType", "ObjectType", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[2] = new DBMappingCollection();
            // As in the other tables, set 2 is only the key, BadgeID.
            DBMapping[2].Add(new DBMapping("BadgeID", "BadgeID", System.Data.DbType.Int64, 8));
        }

        #region 主键查询

        /// <summary>
        /// 主键获取徽章记录实体
        /// </summary>
        /// <param name="entityID">主键</param>
        /// <returns>返回徽章记录实体</returns>
        public virtual E_BadgeInfoEntity GetE_BadgeInfoEntityByID(String entityID)
        {
            // Only EntityID is set before the lookup. GetE_BadgeInfoEntity returns nothing, so the
            // values it reads must land on this same object, which is then returned.
            E_BadgeInfoEntity item = new E_BadgeInfoEntity();
            item.EntityID = entityID;
            GetE_BadgeInfoEntity(item);
            return item;
        }
        
        /// <summary>
        /// 主键更新实体显示
        /// </summary>
        /// <param name="item">包含主键的徽章记录实体</param>
        public virtual void GetE_BadgeInfoEntity(E_BadgeInfoEntity item)
        {
            // IsAssignableFrom is true when the connection's runtime type is OracleConnection or a
            // type it derives from. Any other connection, such as a SqlConnection, takes the else
            // branch. The same test is repeated in every data method of this class.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle procedure names are qualified by the PKG_E_BADGEINFO package. Each method
                // in this class uses a different procedure inside that package.
                base.GetByKey("PKG_E_BADGEINFO.GETS_E_BADGEINFO", item);

            }
            else
            {
                // Every non-Oracle connection reaches this branch, so the unqualified procedure
                // must exist on whatever database dac points at.
                base.GetByKey("GetE_BadgeInfoEntity", item);

            }
        }

        #endregion



        #region 删除,插入,更新

        /// <summary>
        /// 删除徽章记录实体
        /// </summary>
        /// <param name="entityID">主键</param>
        /// <remarks>
        /// <para>[删除徽章记录实体]</para>
        /// <para>按主键删除实体</para>
        /// </remarks>
        public virtual void RemoveEntityByID(String entityID)
        {
            // The entity carries only the key, and RemoveE_BadgeInfoEntity is virtual, so a
            // subclass override decides the actual delete.
            E_BadgeInfoEntity item = new E_BadgeInfoEntity();
            item.EntityID = entityID;
            RemoveE_BadgeInfoEntity(item);
        }


        /// <summary>
        /// 删除徽章记录实体
        /// </summary>
        /// <param name="item">包含主键的徽章记录实体</param>
        /// <remarks>
        /// <para>[删除徽章记录实体]</para>
        /// <para>按主键删除实体</para>
        /// </remarks>
        public virtual void RemoveE_BadgeInfoEntity(E_BadgeInfoEntity item)
        {
            // Delete uses the same connection-type test, so both databases must provide a matching
            // delete procedure.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle delete procedure in the package.
                base.RemoveByKey("PKG_E_BADGEINFO.DEL_E_BADGEINFO", item);

            }
            else
            {
                // SQL Server delete procedure for every non-Oracle connection.
                base.RemoveByKey("DeleteE_BadgeInfoEntity", item);
            }
        }

        /// <summary>
        /// 插入徽章记录实体
        /// </summary>
        /// <param name="item">徽章记录实体</param>
        /// <remarks>
        /// <para>[插入徽章记录实体]</para>
        /// <para>将相应实体插入数据库</para>
        /// </remarks>
        public virtual void InsertE_BadgeInfoEntity(E_BadgeInfoEntity item)
        {
            // The whole entity is handed over on both branches; only the procedure name changes
            // with the connection type.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                base.InsertEntity("PKG_E_BADGEINFO.INS_E_BADGEINFO", item);

            }
            else
            {
                // SQL Server insert procedure, given the same entity as the Oracle branch.
                base.InsertEntity("InsertE_BadgeInfoEntity", item);
            }
        }

        /// <summary>
        /// 更新徽章记录实体
        /// </summary>
        /// <remarks>
        /// <para>[更新徽章记录实体]</para>
        /// <para>按照主键更新相应实体</para>
        /// </remarks>
        public virtual void UpdateE_BadgeInfoEntity(E_BadgeInfoEntity item)
        {
            // Update passes the full entity to UpdateByKey. The remarks say the row is chosen by
            // its key, so EntityID must be set before calling.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                base.UpdateByKey("PKG_E_BADGEINFO.UPD_E_BADGEINFO", item);

            }
            else
            {
                // SQL Server update procedure for every non-Oracle connection.
                base.UpdateByKey("UpdateE_BadgeInfoEntity", item);

            }
        }

        #endregion

        #region 集合获取
        /// <summary>
        /// 根据参数获取徽章记录实体集
        /// </summary>
        /// <param name="args">主参数集，键名需要匹配映射数据结构的属性名</param>
        /// <returns>徽章记录实体集</returns>
        public virtual List<E_BadgeInfoEntity> GetE_BadgeInfoCollection(Dictionary<string, object> args)
        {
            // This entity carries no values; the filter values come only from args, whose keys
            // must match the mapped property names.
            E_BadgeInfoEntity item=new E_BadgeInfoEntity();
            //Oracle数据库
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle collection query from the package, with args passed through unchanged.
                return GetAllBySP<List<E_BadgeInfoEntity>, E_BadgeInfoEntity>("PKG_E_BADGEINFO.GETM_E_BADGEINFO", item, args);

            }
            //SQLServer数据库
            else
            {
                // SQL Server collection query, the same procedure name the derived override uses
                // when no "badgeList" key is present.
                return GetAllBySP<List<E_BadgeInfoEntity>, E_BadgeInfoEntity>("GetE_BadgeInfoCollection", item, args);

            }

        }
        #endregion

    }
}
