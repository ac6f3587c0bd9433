/*
 * Maps H_CompanyInfo entities to stored procedures for Oracle or other connections. The
 * constructor fills three mapping tables: SqlDBMapping, OracleDBMapping and the generic DBMapping.
 * Each table has GetEntity, RemoveEntity and InsertEntity slots that pair a database-side name
 * with a field name, a type and a size. Each CRUD method tests the runtime type of dac.conn and
 * passes either an Oracle package procedure or a plain procedure name, together with the entity,
 * to the matching inherited DBO helper. The ID-based helpers build a probe entity and call the
 * virtual entity methods, so subclass overrides apply to them too.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	//H_CompanyInfo DBO基类
	public class H_CompanyInfoDBOBase : DBO
	{
		//初始化构造
		public H_CompanyInfoDBOBase()
		{
			// Each slot is replaced by a new collection before it is filled, so the tables hold
			// only what this constructor adds. The GetEntity set lists all 13 fields under their
			// bare names.
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity] = new DBMappingCollection();
			// Content and Remark use 4000, the largest fixed NVarChar length SQL Server allows.
			// Icon and Keyword use 1024, InfoTitle 256 and InfoCode 128.
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("Content","Content",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			// ID, sort and user fields are 64-bit integers with size 8 in every table: BigInt
			// here, Number in the Oracle table and Int64 in the generic one.
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("Icon","Icon",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("InfoCode","InfoCode",System.Data.SqlDbType.NVarChar,128));
			// InfoID appears only in the GetEntity and InsertEntity sets of each table.
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("InfoID","InfoID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("InfoTitle","InfoTitle",System.Data.SqlDbType.NVarChar,256));
			// IsShow is a Bit here and a Boolean in the generic table, but a one-character Char in
			// the Oracle table.
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("IsShow","IsShow",System.Data.SqlDbType.Bit,1));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("SortNo","SortNo",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("UpdateTime","UpdateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new SqlDBMapping("UpdatorID","UpdatorID",System.Data.SqlDbType.BigInt,8));
			// The RemoveEntity set carries the same fields minus InfoID, 12 in all, with the SQL
			// Server @ parameter prefix on the database-side name.
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity] = new DBMappingCollection();
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@Content","Content",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@Icon","Icon",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@InfoCode","InfoCode",System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@InfoTitle","InfoTitle",System.Data.SqlDbType.NVarChar,256));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@IsShow","IsShow",System.Data.SqlDbType.Bit,1));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@Keyword","Keyword",System.Data.SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@SortNo","SortNo",System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@UpdateTime","UpdateTime",System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new SqlDBMapping("@UpdatorID","UpdatorID",System.Data.SqlDbType.BigInt,8));
			// The InsertEntity set holds only InfoID.
			SqlDBMapping[(int)Enums.InitMappingType.InsertEntity] = new DBMappingCollection();
			SqlDBMapping[(int)Enums.InitMappingType.InsertEntity].Add(new SqlDBMapping("@InfoID","InfoID",System.Data.SqlDbType.BigInt,8));
			// The Oracle table mirrors the SQL Server one field for field, using OracleType types.
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity] = new DBMappingCollection();
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("Content","Content",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
			// Number with size 8 stands in for BigInt, keeping the three tables aligned entry by
			// entry.
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("Icon","Icon",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("InfoCode","InfoCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("InfoID","InfoID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("InfoTitle","InfoTitle",System.Data.OracleClient.OracleType.NVarChar,256));
			// Because IsShow is a Char here, the Oracle side stores the flag as one character
			// rather than as a bit.
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("IsShow","IsShow",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("Keyword","Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("SortNo","SortNo",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("UpdateTime","UpdateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)Enums.InitMappingType.GetEntity].Add(new OracleDBMapping("UpdatorID","UpdatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity] = new DBMappingCollection();
			// Oracle-side names in the RemoveEntity and InsertEntity sets use a V_ prefix instead
			// of @.
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_Content","Content",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_Icon","Icon",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_InfoCode","InfoCode",System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_InfoTitle","InfoTitle",System.Data.OracleClient.OracleType.NVarChar,256));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_IsShow","IsShow",System.Data.OracleClient.OracleType.Char,1));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_Keyword","Keyword",System.Data.OracleClient.OracleType.NVarChar,1024));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_SortNo","SortNo",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_UpdateTime","UpdateTime",System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new OracleDBMapping("V_UpdatorID","UpdatorID",System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)Enums.InitMappingType.InsertEntity] = new DBMappingCollection();
			// The Oracle insert mapping likewise holds only InfoID, under the V_ prefix.
			OracleDBMapping[(int)Enums.InitMappingType.InsertEntity].Add(new OracleDBMapping("V_InfoID","InfoID",System.Data.OracleClient.OracleType.Number,8));
			// This provider-neutral table uses System.Data.DbType. Unlike the other two tables,
			// its RemoveEntity and InsertEntity names carry no prefix.
			DBMapping[(int)Enums.InitMappingType.GetEntity] = new DBMappingCollection();
			// Strings use DbType.String with the same lengths as the NVarChar entries in the other
			// two tables.
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("Content","Content",System.Data.DbType.String,4000));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("Icon","Icon",System.Data.DbType.String,1024));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("InfoCode","InfoCode",System.Data.DbType.String,128));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("InfoID","InfoID",System.Data.DbType.Int64,8));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("InfoTitle","InfoTitle",System.Data.DbType.String,256));
			// IsShow is Boolean here, matching the SQL Server Bit rather than the Oracle Char.
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("IsShow","IsShow",System.Data.DbType.Boolean,1));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("SortNo","SortNo",System.Data.DbType.Int64,8));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("UpdateTime","UpdateTime",System.Data.DbType.DateTime,21));
			DBMapping[(int)Enums.InitMappingType.GetEntity].Add(new DBMapping("UpdatorID","UpdatorID",System.Data.DbType.Int64,8));
			// The unprefixed names in this RemoveEntity set match the GetEntity names exactly, and
			// its 12 entries again omit InfoID.
			DBMapping[(int)Enums.InitMappingType.RemoveEntity] = new DBMappingCollection();
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("Content","Content",System.Data.DbType.String,4000));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("Icon","Icon",System.Data.DbType.String,1024));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("InfoCode","InfoCode",System.Data.DbType.String,128));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("InfoTitle","InfoTitle",System.Data.DbType.String,256));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("IsShow","IsShow",System.Data.DbType.Boolean,1));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("Keyword","Keyword",System.Data.DbType.String,1024));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("Remark","Remark",System.Data.DbType.String,4000));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("SortNo","SortNo",System.Data.DbType.Int64,8));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("UpdateTime","UpdateTime",System.Data.DbType.DateTime,21));
			DBMapping[(int)Enums.InitMappingType.RemoveEntity].Add(new DBMapping("UpdatorID","UpdatorID",System.Data.DbType.Int64,8));
			DBMapping[(int)Enums.InitMappingType.InsertEntity] = new DBMappingCollection();
			// As in the other tables, InfoID is the only insert mapping.
			DBMapping[(int)Enums.InitMappingType.InsertEntity].Add(new DBMapping("InfoID","InfoID",System.Data.DbType.Int64,8));
			
		}

		/// <summary>
        /// 获取H_CompanyInfo
        /// </summary>
        /// <param name="entityID">ID</param>
        public virtual H_CompanyInfoEntity GetH_CompanyInfoEntityByID(string entityID)
        {
            // Only EntityID is set before the lookup. Because GetH_CompanyInfoEntity is virtual, a
            // subclass such as H_CompanyInfoDBO changes how this call finds the row.
            H_CompanyInfoEntity item = new H_CompanyInfoEntity();
            item.EntityID=entityID;
			// GetH_CompanyInfoEntity returns nothing, so the lookup's result reaches the caller
			// only through what it writes onto this probe.
			GetH_CompanyInfoEntity(item);
			return item;
        }
        /// <summary>
        /// 获取H_CompanyInfo
        /// </summary>
        /// <param name="item">H_CompanyInfo</param>
		public virtual void GetH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
			    // IsAssignableFrom here is true for a System.Data.OracleClient OracleConnection,
			    // which selects the package-qualified Oracle procedure. Every other connection
			    // gets the plain procedure name.
			    if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
				   base.GetByKey("PKG_H_COMPANYINFO.GETS_H_COMPANYINFO", item);
				else
				   base.GetByKey("GetH_CompanyInfoEntity", item);
		}

        /// <summary>
        /// 删除H_CompanyInfo
        /// </summary>
        /// <param name="entityID">ID</param>
        public virtual void RemoveEntityByID(string entityID)
        {
            // Builds a probe holding only EntityID and removes it through the virtual
            // RemoveH_CompanyInfoEntity, so overrides of that method apply here.
            H_CompanyInfoEntity item = new H_CompanyInfoEntity();
            item.EntityID=entityID;
            RemoveH_CompanyInfoEntity(item);
        }
		
		/// <summary>
        /// 删除H_CompanyInfo
        /// </summary>
        /// <param name="item">H_CompanyInfo</param>
        public virtual void RemoveH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
            // Uses the same provider test as the lookup: Oracle calls the DEL procedure in the
            // PKG_H_COMPANYINFO package, while other connections call DeleteH_CompanyInfoEntity.
            if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
				base.RemoveByKey("PKG_H_COMPANYINFO.DEL_H_COMPANYINFO", item);
			else
                base.RemoveByKey("DeleteH_CompanyInfoEntity", item);
        }

        /// <summary>
        /// 创建H_CompanyInfo
        /// </summary>
        /// <param name="item">H_CompanyInfo</param>
        public virtual void InsertH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
			// Insert follows the same switch between the Oracle package procedure and
			// InsertH_CompanyInfoEntity.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
	    		base.InsertEntity("PKG_H_COMPANYINFO.INS_H_COMPANYINFO" , item);
			else
				base.InsertEntity("InsertH_CompanyInfoEntity" , item);
        }
        /// <summary>
        /// 更新H_CompanyInfo
        /// </summary>
        /// <param name="item">H_CompanyInfo</param>
        public virtual void UpdateH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
			// H_CompanyInfoDBO overrides this method, so on that subclass neither procedure named
			// here is used for updates.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
				base.UpdateByKey("PKG_H_COMPANYINFO.UPD_H_COMPANYINFO", item);
			else
				base.UpdateByKey("UpdateH_CompanyInfoEntity", item);
        }
		/// <summary>
		/// 动态查询获取H_CompanyInfoCollection
		/// </summary>
		/// <param name="args">组合查询参数集合</param>
		public virtual List<H_CompanyInfoEntity> GetH_CompanyInfoCollection(Dictionary<string, object> args)
		{
			// A blank entity goes to GetAllBySP together with the filter dictionary, which this
			// method passes on untouched.
			H_CompanyInfoEntity item = new H_CompanyInfoEntity();
			// Uses the same Oracle test as the single-row methods, choosing between the GETM
			// package procedure and GetH_CompanyInfoCollection.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
				return base.GetAllBySP("PKG_H_COMPANYINFO.GETM_H_COMPANYINFO", item, args) as List<H_CompanyInfoEntity>;
			else
				return base.GetAllBySP("GetH_CompanyInfoCollection", item, args) as List<H_CompanyInfoEntity>;
		}
    	
    }
}
