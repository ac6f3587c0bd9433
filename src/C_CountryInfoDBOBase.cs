/*
 * Maps country records between C_CountryInfoEntity and the database for two providers. The
 * constructor fills three numbered sets of parameter mappings each for SQL Server, for Oracle and
 * for provider-neutral DbType values. Each data method then picks a stored procedure name from the
 * runtime type of dac.conn and hands the item to an inherited DBO helper: GetByKey, RemoveByKey,
 * InsertEntity, UpdateByKey or GetAllBySP. Index 0 of each mapping array holds the insert set, 1
 * the update set and 2 the key-lookup set, so entries at the same index in the three arrays must
 * describe the same columns. C_CountryInfoDBO adds a constructor that takes the DataAccess whose
 * connection drives the provider choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    using BelriFen.FrameWork.Common;
    using BusinessEntity;
    using BelriFen.FrameWork.DAService;
    using System.Data.OracleClient;

    /// <summary>
    /// C_CountryInfoDBO 的基类
    /// </summary>
    public class C_CountryInfoDBOBase : DBO
    {
        /// <summary>
        /// 初始化DBO
        /// </summary>
        public C_CountryInfoDBOBase()
        {            
            // Inserts的SQL参数映射集合
            SqlDBMapping[0] = new DBMappingCollection();
            // Insert set for SQL Server, with fourteen columns including CountryID. Each entry
            // gives a parameter name, a field name, a SqlDbType and a size; for example,
            // CountryName is NVarChar of 256. The parameter names here carry no "@" prefix, unlike
            // the update and key sets below.
            SqlDBMapping[0].Add(new SqlDBMapping("AllowsBilling", "AllowsBilling", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("AllowsRegistration", "AllowsRegistration", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("AllowsShipping", "AllowsShipping", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("ChineseName", "ChineseName", System.Data.SqlDbType.NVarChar, 256));
            // CountryID is BigInt of 8 here, Number on Oracle and Int64 in the neutral set, so a
            // change to the key's type must be made in all three places.
            SqlDBMapping[0].Add(new SqlDBMapping("CountryID", "CountryID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("CountryName", "CountryName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[0].Add(new SqlDBMapping("NumericISOCode", "NumericISOCode", System.Data.SqlDbType.Int, 4));
            SqlDBMapping[0].Add(new SqlDBMapping("Published", "Published", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo", System.Data.SqlDbType.Int, 4));
            // The ISO code columns are fixed-width Char of 3 and 2 in both provider-specific sets,
            // and String of the same lengths in the neutral set.
            SqlDBMapping[0].Add(new SqlDBMapping("ThreeLetterISOCode", "ThreeLetterISOCode", System.Data.SqlDbType.Char, 3));
            SqlDBMapping[0].Add(new SqlDBMapping("TwoLetterISOCode", "TwoLetterISOCode", System.Data.SqlDbType.Char, 2));
            // Updates的SQL参数映射集合
            SqlDBMapping[1] = new DBMappingCollection();
            // Update set for SQL Server: the same columns as the insert set, in the same order,
            // with "@" prefixes. CountryID is the one insert column that is absent here, leaving
            // thirteen entries.
            SqlDBMapping[1].Add(new SqlDBMapping("@AllowsBilling", "AllowsBilling", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@AllowsRegistration", "AllowsRegistration", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@AllowsShipping", "AllowsShipping", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@ChineseName", "ChineseName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@CountryName", "CountryName", System.Data.SqlDbType.NVarChar, 256));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
            SqlDBMapping[1].Add(new SqlDBMapping("@NumericISOCode", "NumericISOCode", System.Data.SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@Published", "Published", System.Data.SqlDbType.Bit, 1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo", System.Data.SqlDbType.Int, 4));
            SqlDBMapping[1].Add(new SqlDBMapping("@ThreeLetterISOCode", "ThreeLetterISOCode", System.Data.SqlDbType.Char, 3));
            SqlDBMapping[1].Add(new SqlDBMapping("@TwoLetterISOCode", "TwoLetterISOCode", System.Data.SqlDbType.Char, 2));
            // GetByKey的SQL参数映射集合
            SqlDBMapping[2] = new DBMappingCollection();
            // The SQL Server key set holds only @CountryID, typed and sized exactly as in the
            // insert set.
            SqlDBMapping[2].Add(new SqlDBMapping("@CountryID", "CountryID", System.Data.SqlDbType.BigInt, 8));
            
            // Insert的Oracle参数映射集合
            OracleDBMapping[0] = new DBMappingCollection();
            // Mirrors SQL Server set 0 entry for entry, with Oracle types. The Bit flags become
            // Char of 1, BigInt ids become Number, and Int columns become Int32. Oracle-side code
            // therefore sees the flags as one-character columns rather than bits.
            OracleDBMapping[0].Add(new OracleDBMapping("AllowsBilling", "AllowsBilling", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("AllowsRegistration", "AllowsRegistration", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("AllowsShipping", "AllowsShipping", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("ChineseName", "ChineseName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("CountryID", "CountryID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("CountryName", "CountryName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[0].Add(new OracleDBMapping("NumericISOCode", "NumericISOCode", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("Published", "Published", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[0].Add(new OracleDBMapping("ThreeLetterISOCode", "ThreeLetterISOCode", System.Data.OracleClient.OracleType.Char, 3));
            OracleDBMapping[0].Add(new OracleDBMapping("TwoLetterISOCode", "TwoLetterISOCode", System.Data.OracleClient.OracleType.Char, 2));
            // Update的Oracle参数映射集合
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle update set: a V_ prefix takes the place of "@", over the same thirteen
            // non-key columns and in the same order as SQL Server set 1.
            OracleDBMapping[1].Add(new OracleDBMapping("V_AllowsBilling", "AllowsBilling", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_AllowsRegistration", "AllowsRegistration", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_AllowsShipping", "AllowsShipping", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ChineseName", "ChineseName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CountryName", "CountryName", System.Data.OracleClient.OracleType.NVarChar, 256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_NumericISOCode", "NumericISOCode", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Published", "Published", System.Data.OracleClient.OracleType.Char, 1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo", System.Data.OracleClient.OracleType.Int32, 4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ThreeLetterISOCode", "ThreeLetterISOCode", System.Data.OracleClient.OracleType.Char, 3));
            OracleDBMapping[1].Add(new OracleDBMapping("V_TwoLetterISOCode", "TwoLetterISOCode", System.Data.OracleClient.OracleType.Char, 2));       
            // GetByKey的Oracle参数映射集合
            OracleDBMapping[2] = new DBMappingCollection();
            // The Oracle key set holds V_CountryID alone, as Number of 8.
            OracleDBMapping[2].Add(new OracleDBMapping("V_CountryID", "CountryID", System.Data.OracleClient.OracleType.Number, 8));
                        
            // 数据映射集合
            DBMapping[0] = new DBMappingCollection();
            // Neutral set 0 repeats all fourteen insert columns with DbType values. Bit and Char
            // flags become Boolean, BigInt and Number become Int64, and both NVarChar and Char
            // become String.
            DBMapping[0].Add(new DBMapping("AllowsBilling", "AllowsBilling", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("AllowsRegistration", "AllowsRegistration", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("AllowsShipping", "AllowsShipping", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("ChineseName", "ChineseName", System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("CountryID", "CountryID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CountryName", "CountryName", System.Data.DbType.String, 256));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("NumericISOCode", "NumericISOCode", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("Published", "Published", System.Data.DbType.Boolean, 1));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("SortNo", "SortNo", System.Data.DbType.Int32, 4));
            DBMapping[0].Add(new DBMapping("ThreeLetterISOCode", "ThreeLetterISOCode", System.Data.DbType.String, 3));
            DBMapping[0].Add(new DBMapping("TwoLetterISOCode", "TwoLetterISOCode", System.Data.DbType.String, 2));
            // Neutral set 1 leaves out CountryID, like the update sets above.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("AllowsBilling", "AllowsBilling", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("AllowsRegistration", "AllowsRegistration", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("AllowsShipping", "AllowsShipping", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("ChineseName", "ChineseName", System.Data.DbType.String, 256));
            DBMapping[1].Add(new DBMapping("CountryName", "CountryName", System.Data.DbType.String, 256));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("NumericISOCode", "NumericISOCode", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("Published", "Published", System.Data.DbType.Boolean, 1));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("SortNo", "SortNo", System.Data.DbType.Int32, 4));
            DBMapping[1].Add(new DBMapping("ThreeLetterISOCode", "ThreeLetterISOCode", System.Data.DbType.String, 3));
            DBMapping[1].Add(new DBMapping("TwoLetterISOCode", "TwoLetterISOCode", System.Data.DbType.String, 2));
            // Neutral set 2 holds CountryID alone, like the key sets for both providers.
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("CountryID", "CountryID", System.Data.DbType.Int64, 8));            
        }

        /// <summary>
        /// 根据实体ID获取实体对象
        /// </summary>
        /// <param name="entityID">实体ID</param>
        /// <returns>实体对象</returns>
        public virtual C_CountryInfoEntity GetC_CountryInfoEntityByID(string entityID)
        {
            // Builds a stub entity carrying only EntityID and returns that same object after the
            // read. The caller therefore gets whatever GetC_CountryInfoEntity leaves in the stub,
            // not a separately built instance.
            C_CountryInfoEntity item = new C_CountryInfoEntity();
            item.EntityID = entityID;
            GetC_CountryInfoEntity(item);
            return item;
        }

        /// <summary>
        /// 获取实体对象
        /// </summary>
        /// <param name="item">传入的实体对象</param>
        public virtual void GetC_CountryInfoEntity(C_CountryInfoEntity item)
        {
            // IsAssignableFrom is called on the connection's runtime type. It is true when that
            // type is OracleConnection or one of its base types, so a SqlConnection falls to the
            // else branch and gets the SQL Server procedure name. Every data method below repeats
            // this same test.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle procedure names are qualified by the PKG_C_COUNTRYINFO package;
                // GETS_C_COUNTRYINFO serves this single-item read.
                GetByKey("PKG_C_COUNTRYINFO.GETS_C_COUNTRYINFO",item);
            }
            else
            {
                // GetByKey returns nothing here, so any values read can only reach the caller
                // through item.
                GetByKey("GetC_CountryInfoEntity",item);
            }          
        }

        /// <summary>
        /// 根据实体ID删除实体对象
        /// </summary>
        /// <param name="entityID">实体ID</param>        
        public virtual void RemoveEntityByID(string entityID)
        {
            // As in the read by ID, only EntityID is set before delegating; the other fields stay
            // at their defaults.
            C_CountryInfoEntity item = new C_CountryInfoEntity();
            item.EntityID = entityID;
            RemoveC_CountryInfoEntity(item);
        }

        /// <summary>
        /// 删除实体对象
        /// </summary>
        /// <param name="item">待删除的实体对象</param>
        public virtual void RemoveC_CountryInfoEntity(C_CountryInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The Oracle delete procedure is DEL_C_COUNTRYINFO; the SQL Server one is
                // DeleteC_CountryInfoEntity. Both go through RemoveByKey.
                RemoveByKey("PKG_C_COUNTRYINFO.DEL_C_COUNTRYINFO", item);
            }
            else
            {
                RemoveByKey("DeleteC_CountryInfoEntity", item);
            }
        }

        /// <summary>
        /// 插入实体对象
        /// </summary>
        /// <param name="item">待插入的实体对象</param>
        public virtual void InsertC_CountryInfoEntity(C_CountryInfoEntity item)
        {
            // Insert goes through InsertEntity rather than a ByKey helper. Set 0 is the only
            // non-key set that includes CountryID, so the insert mappings are the only ones that
            // carry the key column as a value.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                InsertEntity("PKG_C_COUNTRYINFO.INS_C_COUNTRYINFO", item);
            }
            else
            {
                InsertEntity("InsertC_CountryInfoEntity", item);
            } 
        }
        
        /// <summary>
        /// 更新实体对象
        /// </summary>
        /// <param name="item">待更新的实体对象</param>
        public virtual void UpdateC_CountryInfoEntity(C_CountryInfoEntity item)
        {
            // Update uses UPD_C_COUNTRYINFO on Oracle and UpdateC_CountryInfoEntity otherwise,
            // both through UpdateByKey.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                UpdateByKey("PKG_C_COUNTRYINFO.UPD_C_COUNTRYINFO", item);
            }
            else
            {
                UpdateByKey("UpdateC_CountryInfoEntity", item);
            }
        }

        /// <summary>
        /// 根据传入参数查询实体对象集合
        /// </summary>
        /// <param name="args">传入的参数集</param>
        /// <returns>实体集合对象</returns>
        public virtual List<C_CountryInfoEntity> GetC_CountryInfoCollection(Dictionary<string, object> args)
        {
            // A fresh, empty entity is passed to GetAllBySP together with args. This method does
            // not alter args, and the list the helper builds is returned directly.
            C_CountryInfoEntity item = new C_CountryInfoEntity();

            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // GETM_C_COUNTRYINFO is the Oracle counterpart of the GetC_CountryInfoCollection
                // procedure.
                return GetAllBySP<C_CountryInfoEntity>("PKG_C_COUNTRYINFO.GETM_C_COUNTRYINFO", item, args);
            }
            else
            {
                return GetAllBySP<C_CountryInfoEntity>("GetC_CountryInfoCollection", item, args);
            }
        }
    }
    /// <summary>
    ///  C_CountryInfoDBO  
    /// </summary>    
    public class C_CountryInfoDBO : C_CountryInfoDBOBase
    {
        /// <summary>
        /// 初始化DBO
        /// </summary>
        public C_CountryInfoDBO() { }
        /// <summary>
        /// 根据 DataAccess 初始化 DBO
        /// </summary>
        public C_CountryInfoDBO(DataAccess dac)
        {
            // This constructor assigns dac before any data method runs, and that field is what the
            // provider test and the inherited helpers use. The parameterless constructor leaves
            // dac as the base class sets it.
            this.dac = dac;
        }
    }
}
