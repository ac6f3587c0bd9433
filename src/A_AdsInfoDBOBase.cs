/*
 * Declares a data-access class for the A_ADSINFO ads table. Its constructor fills three inherited
 * mapping arrays (generic DbType, Oracle, SQL Server) at slots 0, 1 and 2, each entry pairing a
 * column or parameter name with an entity property, a provider type and a size. Each public
 * operation checks the runtime type of the inherited dac.conn to choose between an Oracle package
 * procedure and a SQL Server stored procedure name, then passes that name and the entity to a DBO
 * base method that performs the call. The mappings must exist before any of these base calls run,
 * so the constructor must finish before they are used.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    ///数据层对象[A_ADSINFO]实现
    ///</summary>
    public class A_AdsInfoDBOBase :DBO
    {
        /// <summary>
        /// Runs once per instance and must complete before any get, remove, insert, update or list
        /// call. In every slot the three arrays hold entries in the same alphabetical order, so a
        /// column added or removed in one array must be mirrored in the other two at the same slot.
        /// </summary>
        public A_AdsInfoDBOBase()
        {
            // Slot 0 lists all 23 columns, including the AdsID key. Column names equal property
            // names, so these entries read as a one-to-one row layout.
            DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("AdsCode","AdsCode",DbType.String,128));
			DBMapping[0].Add(new DBMapping("AdsID","AdsID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("AdsName","AdsName",DbType.String,256));
			DBMapping[0].Add(new DBMapping("CompanyName","CompanyName",DbType.String,256));
			DBMapping[0].Add(new DBMapping("Contacts","Contacts",DbType.String,256));
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Email","Email",DbType.String,128));
			DBMapping[0].Add(new DBMapping("EndTime","EndTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("Fax","Fax",DbType.String,128));
			DBMapping[0].Add(new DBMapping("IsEnable","IsEnable",DbType.Boolean,1));
			DBMapping[0].Add(new DBMapping("IsRecommend","IsRecommend",DbType.Boolean,1));
			DBMapping[0].Add(new DBMapping("Keyword","Keyword",DbType.String,1024));
			DBMapping[0].Add(new DBMapping("Mobile","Mobile",DbType.String,128));
			DBMapping[0].Add(new DBMapping("Phone","Phone",DbType.String,128));
			DBMapping[0].Add(new DBMapping("PositionID","PositionID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[0].Add(new DBMapping("ShowImage","ShowImage",DbType.String,128));
			DBMapping[0].Add(new DBMapping("ShowText","ShowText",DbType.String,128));
			DBMapping[0].Add(new DBMapping("StartTime","StartTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21));
			DBMapping[0].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Url","Url",DbType.String,1024));

			// The Oracle side of slot 0 stores IsEnable and IsRecommend as one-character Char,
			// while the generic and SQL Server sides use Boolean and Bit. The same bool property
			// therefore travels as a different provider type depending on the database.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("AdsCode","AdsCode",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("AdsID","AdsID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("AdsName","AdsName",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("CompanyName","CompanyName",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("Contacts","Contacts",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Email","Email",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("EndTime","EndTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("Fax","Fax",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("IsEnable","IsEnable",OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("IsRecommend","IsRecommend",OracleType.Char,1));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword","Keyword",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("Mobile","Mobile",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("Phone","Phone",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("PositionID","PositionID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("ShowImage","ShowImage",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("ShowText","ShowText",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("StartTime","StartTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime","UpdateTime",OracleType.DateTime,21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID","UpdatorID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Url","Url",OracleType.NVarChar,1024));

			// The SQL Server side of slot 0 uses BigInt where the generic side uses Int64 and the
			// Oracle side uses Number. All three declare size 8 for these columns.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("AdsCode","AdsCode",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("AdsID","AdsID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("AdsName","AdsName",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("CompanyName","CompanyName",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("Contacts","Contacts",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Email","Email",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("EndTime","EndTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("Fax","Fax",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("IsEnable","IsEnable",SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("IsRecommend","IsRecommend",SqlDbType.Bit,1));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword","Keyword",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("Mobile","Mobile",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("Phone","Phone",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("PositionID","PositionID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("ShowImage","ShowImage",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("ShowText","ShowText",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("StartTime","StartTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime","UpdateTime",SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID","UpdatorID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Url","Url",SqlDbType.NVarChar,1024));

            // Slot 1 holds the same 22 non-key columns as slot 0 but omits AdsID. Its names are
            // parameter names rather than bare column names, as the Oracle and SQL Server arrays
            // below show.
            DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("AdsCode","AdsCode",DbType.String,128));
			DBMapping[1].Add(new DBMapping("AdsName","AdsName",DbType.String,256));
			DBMapping[1].Add(new DBMapping("CompanyName","CompanyName",DbType.String,256));
			DBMapping[1].Add(new DBMapping("Contacts","Contacts",DbType.String,256));
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Email","Email",DbType.String,128));
			DBMapping[1].Add(new DBMapping("EndTime","EndTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("Fax","Fax",DbType.String,128));
			DBMapping[1].Add(new DBMapping("IsEnable","IsEnable",DbType.Boolean,1));
			DBMapping[1].Add(new DBMapping("IsRecommend","IsRecommend",DbType.Boolean,1));
			DBMapping[1].Add(new DBMapping("Keyword","Keyword",DbType.String,1024));
			DBMapping[1].Add(new DBMapping("Mobile","Mobile",DbType.String,128));
			DBMapping[1].Add(new DBMapping("Phone","Phone",DbType.String,128));
			DBMapping[1].Add(new DBMapping("PositionID","PositionID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[1].Add(new DBMapping("ShowImage","ShowImage",DbType.String,128));
			DBMapping[1].Add(new DBMapping("ShowText","ShowText",DbType.String,128));
			DBMapping[1].Add(new DBMapping("StartTime","StartTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21));
			DBMapping[1].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Url","Url",DbType.String,1024));

			// Oracle parameter names here carry a V_ prefix (V_AdsCode maps to the AdsCode
			// property). A renamed package argument must be changed here too, or the value would
			// not bind to its property.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_AdsCode","AdsCode",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_AdsName","AdsName",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CompanyName","CompanyName",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Contacts","Contacts",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Email","Email",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_EndTime","EndTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Fax","Fax",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsEnable","IsEnable",OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsRecommend","IsRecommend",OracleType.Char,1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword","Keyword",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Mobile","Mobile",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Phone","Phone",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PositionID","PositionID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ShowImage","ShowImage",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ShowText","ShowText",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_StartTime","StartTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime","UpdateTime",OracleType.DateTime,21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID","UpdatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Url","Url",OracleType.NVarChar,1024));

			// SQL Server parameter names here carry the @ prefix, for example @Remark maps to the
			// Remark property as NVarChar of size 4000. Sizes match the other two arrays of this
			// slot.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@AdsCode","AdsCode",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@AdsName","AdsName",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@CompanyName","CompanyName",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@Contacts","Contacts",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Email","Email",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@EndTime","EndTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@Fax","Fax",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsEnable","IsEnable",SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsRecommend","IsRecommend",SqlDbType.Bit,1));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword","Keyword",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Mobile","Mobile",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@Phone","Phone",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@PositionID","PositionID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@ShowImage","ShowImage",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@ShowText","ShowText",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@StartTime","StartTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime","UpdateTime",SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID","UpdatorID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Url","Url",SqlDbType.NVarChar,1024));

            // Slot 2 carries only the AdsID key in all three arrays. It is the smallest set and
            // holds just the identifier.
            DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("AdsID","AdsID",DbType.Int64,8));

			// The key parameter is named V_AdsID for Oracle and @AdsID for SQL Server, following
			// the same prefix convention as slot 1.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_AdsID","AdsID",OracleType.Number,8));

			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@AdsID","AdsID",SqlDbType.BigInt,8));


        }
				
		/// <summary>
		/// Creates an empty entity, sets only its EntityID from the string argument, and lets
		/// GetA_AdsInfoEntity fill that same instance in place. The returned object is exactly the
		/// one passed down, so its contents are whatever GetByKey leaves in it.
		/// </summary>
		public virtual A_AdsInfoEntity GetA_AdsInfoEntityByID(string entityID)
        {
            A_AdsInfoEntity item = new A_AdsInfoEntity();
            item.EntityID = entityID;
            GetA_AdsInfoEntity(item);
            return item;
        }

        /// <summary>
        /// Loads one record into the caller's entity instead of returning a new one. The procedure
        /// name is the only thing that differs between the two branches.
        /// </summary>
        public  virtual void GetA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            // IsAssignableFrom is called on the connection's runtime type with OracleConnection as
            // the argument, so it is true when the connection is an OracleConnection. For example,
            // with a SqlConnection the test becomes
            // SqlConnection.IsAssignableFrom(OracleConnection), which is false, so the else branch
            // runs and calls GetA_AdsInfoEntity.
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.GetByKey("PKG_A_ADSINFO.GETS_A_ADSINFO", item);
            }
            else
                base.GetByKey("GetA_AdsInfoEntity", item);
        }
		
		/// <summary>
		/// Mirrors GetA_AdsInfoEntityByID. It wraps the string id in a new entity with only
		/// EntityID set, then deletes through RemoveA_AdsInfoEntity.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
        {
            A_AdsInfoEntity item = new A_AdsInfoEntity();
            item.EntityID = entityID;
            RemoveA_AdsInfoEntity(item);
        }

        /// <summary>
        /// Deletes by key using the same Oracle-or-other test on dac.conn. Oracle uses
        /// PKG_A_ADSINFO.DEL_A_ADSINFO, while every other connection type uses
        /// DeleteA_AdsInfoEntity.
        /// </summary>
        public  virtual void RemoveA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.RemoveByKey("PKG_A_ADSINFO.DEL_A_ADSINFO", item);
            }
            else
                base.RemoveByKey("DeleteA_AdsInfoEntity", item);
        }

        /// <summary>
        /// Inserts the given entity through InsertEntity. The connection test picks
        /// PKG_A_ADSINFO.INS_A_ADSINFO for Oracle and InsertA_AdsInfoEntity otherwise.
        /// </summary>
        public  virtual void InsertA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.InsertEntity("PKG_A_ADSINFO.INS_A_ADSINFO", item);
			}
            else
                base.InsertEntity("InsertA_AdsInfoEntity", item);
        }

        /// <summary>
        /// Updates by key through UpdateByKey. Oracle calls PKG_A_ADSINFO.UPD_A_ADSINFO and all
        /// other connections call UpdateA_AdsInfoEntity, with the same entity in both branches.
        /// </summary>
        public  virtual void UpdateA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.UpdateByKey("PKG_A_ADSINFO.UPD_A_ADSINFO", item);
            }
            else
            base.UpdateByKey("UpdateA_AdsInfoEntity", item);
        }

        /// <summary>
        /// Returns a list of entities from a multi-row procedure, passing the args dictionary
        /// through to GetAllBySP unchanged. Both branches cast the base result with an explicit
        /// cast, so if GetAllBySP returned any other runtime type the cast would throw
        /// InvalidCastException.
        /// </summary>
        public  virtual List<A_AdsInfoEntity> GetA_AdsInfoCollection(Dictionary<string,Object> args)
        {
            // This blank entity is handed to GetAllBySP alongside the procedure name and args. It
            // is created before the connection check, so both branches receive it.
            A_AdsInfoEntity item=new A_AdsInfoEntity();
            if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle reads the list from PKG_A_ADSINFO.GETM_A_ADSINFO, and every other
                // connection type reads it from GetA_AdsInfoCollection.
                return (List<A_AdsInfoEntity>)base.GetAllBySP("PKG_A_ADSINFO.GETM_A_ADSINFO", item,args);
            }
            else
                return (List<A_AdsInfoEntity>)base.GetAllBySP("GetA_AdsInfoCollection", item,args);
        }		
	   
    }
}
#pragma warning restore 1591
