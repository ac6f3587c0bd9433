/*
 * Maps table-metadata fields onto stored procedure parameters for three kinds of provider and runs
 * get, remove, insert, update and collection calls through the DBO base helpers. The constructor
 * fills the SqlDBMapping, OracleDBMapping and DBMapping tables, each indexed by an
 * EnumDatabaseAction value. Every operation then checks the runtime type of dac.conn. An Oracle
 * connection gets a package-qualified procedure, and any other connection gets a plain procedure
 * name. The chosen name and the entity go to GetByKey, RemoveByKey, InsertEntity, UpdateByKey or
 * GetAllBySP.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OracleClient;


    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;

    /// <summary>
    /// Every operation reads dac.conn, so dac must be assigned before use. AppTablesDBO's
    /// DataAccess constructor assigns it after this class's constructor has run.
    /// </summary>
    public class AppTablesDBOBase : DBO
    {
        /// <summary>
        /// Only the Insert, Update and GetByKeys slots are set in each table. Each entry pairs a
        /// possibly prefixed name with the bare field name, a provider type and a number, and that
        /// number is the same for a given field in all three tables.
        /// </summary>
        public AppTablesDBOBase()
            : base()
        {
            #region Init SqlDBMapping

            // 初始化Insert插入字段
            SqlDBMapping[(int)EnumDatabaseAction.Insert] = new DBMappingCollection();
            // Insert lists all nine fields, TableCode included, with no name prefix in this table.
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("FreePanelHeight", @"FreePanelHeight", SqlDbType.NVarChar, 128));
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("FreePanelWidth", @"FreePanelWidth", SqlDbType.Int, 4));
            // ModifyFlag is a Bit here, a one-character Char for Oracle and a Boolean in the
            // generic table, so each provider sees the flag as a different type.
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("ModifyFlag", @"ModifyFlag", SqlDbType.Bit, 1));
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("SQLAfterFrom", @"SQLAfterFrom", SqlDbType.NVarChar, 1024));
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("TableCode", @"TableCode", SqlDbType.NVarChar, 256));
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("TableLongName", @"TableLongName", SqlDbType.NVarChar, 1024));
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("TableName", @"TableName", SqlDbType.NVarChar, 256));
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("TableShortName", @"TableShortName", SqlDbType.NVarChar, 256));
            SqlDBMapping[(int)EnumDatabaseAction.Insert].Add(new SqlDBMapping("TableType", @"TableType", SqlDbType.Char, 1));
            // 初始化Update插入字段
            SqlDBMapping[(int)EnumDatabaseAction.Update] = new DBMappingCollection();
            // Update uses @-prefixed names and holds eight fields, leaving out TableCode, which
            // sits alone in the GetByKeys list below.
            SqlDBMapping[(int)EnumDatabaseAction.Update].Add(new SqlDBMapping("@FreePanelHeight", @"FreePanelHeight", SqlDbType.NVarChar, 128));
            SqlDBMapping[(int)EnumDatabaseAction.Update].Add(new SqlDBMapping("@FreePanelWidth", @"FreePanelWidth", SqlDbType.Int, 4));
            SqlDBMapping[(int)EnumDatabaseAction.Update].Add(new SqlDBMapping("@ModifyFlag", @"ModifyFlag", SqlDbType.Bit, 1));
            SqlDBMapping[(int)EnumDatabaseAction.Update].Add(new SqlDBMapping("@SQLAfterFrom", @"SQLAfterFrom", SqlDbType.NVarChar, 1024));
            SqlDBMapping[(int)EnumDatabaseAction.Update].Add(new SqlDBMapping("@TableLongName", @"TableLongName", SqlDbType.NVarChar, 1024));
            SqlDBMapping[(int)EnumDatabaseAction.Update].Add(new SqlDBMapping("@TableName", @"TableName", SqlDbType.NVarChar, 256));
            SqlDBMapping[(int)EnumDatabaseAction.Update].Add(new SqlDBMapping("@TableShortName", @"TableShortName", SqlDbType.NVarChar, 256));
            SqlDBMapping[(int)EnumDatabaseAction.Update].Add(new SqlDBMapping("@TableType", @"TableType", SqlDbType.Char, 1));
            // 初始化GetByKeys，Remove关键字字段
            SqlDBMapping[(int)EnumDatabaseAction.GetByKeys] = new DBMappingCollection();
            // TableCode is the single key entry, in this table and in the other two.
            SqlDBMapping[(int)EnumDatabaseAction.GetByKeys].Add(new SqlDBMapping("@TableCode", @"TableCode", SqlDbType.NVarChar, 256));
            #endregion
#region Init OracleDBMapping
            // 初始化Insert插入字段
            OracleDBMapping[(int)EnumDatabaseAction.Insert] = new DBMappingCollection();
            // The Oracle entries keep the SQL Server field order and numbers but swap in
            // OracleType values, such as Int32 for the width.
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("FreePanelHeight", @"FreePanelHeight", OracleType.NVarChar, 128));
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("FreePanelWidth", @"FreePanelWidth", OracleType.Int32, 4));
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("ModifyFlag", @"ModifyFlag", OracleType.Char, 1));
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("SQLAfterFrom", @"SQLAfterFrom", OracleType.NVarChar, 1024));
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("TableCode", @"TableCode", OracleType.NVarChar, 256));
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("TableLongName", @"TableLongName", OracleType.NVarChar, 1024));
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("TableName", @"TableName", OracleType.NVarChar, 256));
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("TableShortName", @"TableShortName", OracleType.NVarChar, 256));
            OracleDBMapping[(int)EnumDatabaseAction.Insert].Add(new OracleDBMapping("TableType", @"TableType", OracleType.Char, 1));
            // 初始化Update字段
            OracleDBMapping[(int)EnumDatabaseAction.Update] = new DBMappingCollection();
            // Oracle Update and key names take a V_ prefix where SQL Server uses @.
            OracleDBMapping[(int)EnumDatabaseAction.Update].Add(new OracleDBMapping("V_FreePanelHeight", @"FreePanelHeight", OracleType.NVarChar, 128));
            OracleDBMapping[(int)EnumDatabaseAction.Update].Add(new OracleDBMapping("V_FreePanelWidth", @"FreePanelWidth", OracleType.Int32, 4));
            OracleDBMapping[(int)EnumDatabaseAction.Update].Add(new OracleDBMapping("V_ModifyFlag", @"ModifyFlag", OracleType.Char, 1));
            OracleDBMapping[(int)EnumDatabaseAction.Update].Add(new OracleDBMapping("V_SQLAfterFrom", @"SQLAfterFrom", OracleType.NVarChar, 1024));
            OracleDBMapping[(int)EnumDatabaseAction.Update].Add(new OracleDBMapping("V_TableLongName", @"TableLongName", OracleType.NVarChar, 1024));
            OracleDBMapping[(int)EnumDatabaseAction.Update].Add(new OracleDBMapping("V_TableName", @"TableName", OracleType.NVarChar, 256));
            OracleDBMapping[(int)EnumDatabaseAction.Update].Add(new OracleDBMapping("V_TableShortName", @"TableShortName", OracleType.NVarChar, 256));
            OracleDBMapping[(int)EnumDatabaseAction.Update].Add(new OracleDBMapping("V_TableType", @"TableType", OracleType.Char, 1));
            // 初始化GetByKeys，Remove关键字段
            OracleDBMapping[(int)EnumDatabaseAction.GetByKeys] = new DBMappingCollection();
            OracleDBMapping[(int)EnumDatabaseAction.GetByKeys].Add(new OracleDBMapping("V_TableCode", @"TableCode", OracleType.NVarChar, 256));
            #endregion
            #region Init DBMapping

            // 初始化Insert插入字段
            DBMapping[(int)EnumDatabaseAction.Insert] = new DBMappingCollection();
            // The generic table uses System.Data.DbType and bare names for every action, and
            // TableType is a String here rather than a Char.
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("FreePanelHeight", @"FreePanelHeight", System.Data.DbType.String, 128));
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("FreePanelWidth", @"FreePanelWidth", System.Data.DbType.Int32, 4));
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("ModifyFlag", @"ModifyFlag", System.Data.DbType.Boolean, 1));
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("SQLAfterFrom", @"SQLAfterFrom", System.Data.DbType.String, 1024));
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("TableCode", @"TableCode", System.Data.DbType.String, 256));
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("TableLongName", @"TableLongName", System.Data.DbType.String, 1024));
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("TableName", @"TableName", System.Data.DbType.String, 256));
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("TableShortName", @"TableShortName", System.Data.DbType.String, 256));
            DBMapping[(int)EnumDatabaseAction.Insert].Add(new DBMapping("TableType", @"TableType", System.Data.DbType.String, 1));
            // 初始化Update插入字段
            DBMapping[(int)EnumDatabaseAction.Update] = new DBMappingCollection();
            DBMapping[(int)EnumDatabaseAction.Update].Add(new DBMapping("FreePanelHeight", @"FreePanelHeight", System.Data.DbType.String, 128));
            DBMapping[(int)EnumDatabaseAction.Update].Add(new DBMapping("FreePanelWidth", @"FreePanelWidth", System.Data.DbType.Int32, 4));
            DBMapping[(int)EnumDatabaseAction.Update].Add(new DBMapping("ModifyFlag", @"ModifyFlag", System.Data.DbType.Boolean, 1));
            DBMapping[(int)EnumDatabaseAction.Update].Add(new DBMapping("SQLAfterFrom", @"SQLAfterFrom", System.Data.DbType.String, 1024));
            DBMapping[(int)EnumDatabaseAction.Update].Add(new DBMapping("TableLongName", @"TableLongName", System.Data.DbType.String, 1024));
            DBMapping[(int)EnumDatabaseAction.Update].Add(new DBMapping("TableName", @"TableName", System.Data.DbType.String, 256));
            DBMapping[(int)EnumDatabaseAction.Update].Add(new DBMapping("TableShortName", @"TableShortName", System.Data.DbType.String, 256));
            DBMapping[(int)EnumDatabaseAction.Update].Add(new DBMapping("TableType", @"TableType", System.Data.DbType.String, 1));
            // 初始化GetByKeys，Remove关键字字段
            DBMapping[(int)EnumDatabaseAction.GetByKeys] = new DBMappingCollection();
            DBMapping[(int)EnumDatabaseAction.GetByKeys].Add(new DBMapping("TableCode", @"TableCode", System.Data.DbType.String, 256));
            #endregion
        }

        /// <summary>
        /// Returns the same key-only instance after GetAppTablesEntity has run on it.
        /// </summary>
        public virtual AppTablesEntity GetAppTablesEntityByID(string entityID)
        {
            AppTablesEntity item = new AppTablesEntity();
            item.EntityID = entityID;

            GetAppTablesEntity(item);
            return item;
        }

        public virtual void GetAppTablesEntity(AppTablesEntity item)
        {
            // True when the connection's runtime type is OracleConnection or a class
            // OracleConnection derives from. A SqlConnection gives false and takes the else
            // branch. The same test is repeated in every operation below, so supporting another
            // provider means changing each one.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
				// The Oracle package procedure and the plain name in the else branch form a pair
				// for each operation and must be changed together.
				base.GetByKey("PKG_APPTABLES.GETS_APPTABLES", item);
            }
            else
            {
				base.GetByKey("GetAppTablesEntity", item);
            }
        }

        /// <summary>
        /// Builds a key-only entity and delegates to RemoveAppTablesEntity, so the provider switch
        /// stays in one method.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            AppTablesEntity item = new AppTablesEntity();
            item.EntityID = entityID;

            this.RemoveAppTablesEntity(item);
        }

        public virtual void RemoveAppTablesEntity(AppTablesEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.RemoveByKey("PKG_APPTABLES.DEL_APPTABLES", item);
            }
            else
            {
                base.RemoveByKey("DeleteAppTablesEntity", item);
            }
        }

        /// <summary>
        /// Nothing is returned; AppTablesServiceBase hands the same item back to its caller after
        /// this call.
        /// </summary>
        public virtual void InsertAppTablesEntity(AppTablesEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
				base.InsertEntity("PKG_APPTABLES.INS_APPTABLES", item);
            }
            else
            {
				base.InsertEntity("InsertAppTablesEntity", item);
            }
        }

        public virtual void UpdateAppTablesEntity(AppTablesEntity item) 
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.UpdateByKey("PKG_APPTABLES.UPD_APPTABLES", item);
            }
            else
            {
                base.UpdateByKey("UpdateAppTablesEntity", item);
            }
        }

        /// <summary>
        /// args passes unchanged to GetAllBySP along with a blank entity. The direct cast throws
        /// InvalidCastException if the helper returns anything other than a
        /// List&lt;AppTablesEntity&gt;.
        /// </summary>
        public virtual System.Collections.Generic.List<AppTablesEntity> GetAppTablesCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
            AppTablesEntity item = new AppTablesEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                return (List<AppTablesEntity>)GetAllBySP("PKG_APPTABLES.GETM_APPTABLES", item, args);
            }
            else
            {
                return (List<AppTablesEntity>)GetAllBySP("GetAppTablesCollection", item, args);
            }
        }
    }
}
