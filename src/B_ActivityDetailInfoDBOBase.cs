/*
 * Describes how one activity detail record maps to stored-procedure parameters and result columns
 * for SQL Server and Oracle, and runs get, delete, insert, update and list calls through the
 * inherited DBO helpers. The constructor fills the indexed mapping lists once per instance. Each
 * data method then checks the runtime type of dac.conn to pick either an Oracle package procedure
 * or a plain procedure name, and hands the entity to a base helper. The ByID wrappers build an
 * entity holding only EntityID and delegate to the entity-taking methods, so both paths share the
 * same provider switch. dac and its conn must be non-null before any data method runs, since every
 * one of them dereferences both.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using BelriFen.FrameWork.DAService;
	using BelriFen.Obrenix.BusinessEntity;
	
	/// <summary>
	/// Declares no fields of its own: the mapping arrays and dac it touches are inherited from DBO.
	/// Every public method is virtual, so a subclass can replace a single operation.
	/// </summary>
	public class B_ActivityDetailInfoDBOBase:DBO
	{
		#region 构造函数
		/// <summary>
		/// Builds nine lists in total: for each of SqlDBMapping, OracleDBMapping and DBMapping, a
		/// full list of nine fields, an insert list of eight and a key list of one. In every entry
		/// the second argument is the field name and stays the same across all lists; only the
		/// first argument, the parameter or column name, changes from list to list. Adding a field
		/// means adding it to each list where it belongs, with matching type and size.
		/// </summary>
		public B_ActivityDetailInfoDBOBase()
		{
			#region Sql获取SP参数
			// The full list uses bare column names with no parameter prefix, unlike the insert and
			// key lists below, which carry the @ prefix.
			SqlDBMapping[(int)DataAccessSource.SQL]=new DBMappingCollection();
			// Sizes follow the SQL type: 8 for BigInt and Float, 21 for DateTime, and the declared
			// character length for NVarChar (128 for DetailCode, 4000 for Remark).
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("ActivityID", "ActivityID", System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("CreatorType", "CreatorType", System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("DetailCode", "DetailCode", System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("DetailID", "DetailID", System.Data.SqlDbType.BigInt,8));
			// Multiple is Float here but Number in the Oracle lists and Decimal in the DbType
			// lists, so a change to its column type has to be made in three places.
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("Multiple", "Multiple", System.Data.SqlDbType.Float,8));
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)DataAccessSource.SQL].Add(new SqlDBMapping("SettingID", "SettingID", System.Data.SqlDbType.BigInt,8));
							// Insert parameters list every field except DetailID, in the same
							// alphabetical order as the full list; DetailID appears only in the
							// full and key lists.
							SqlDBMapping[(int)DataAccessSource.SQLInsert]=new DBMappingCollection();
			SqlDBMapping[(int)DataAccessSource.SQLInsert].Add(new SqlDBMapping("@ActivityID", "ActivityID", System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)DataAccessSource.SQLInsert].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime,21));
			SqlDBMapping[(int)DataAccessSource.SQLInsert].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)DataAccessSource.SQLInsert].Add(new SqlDBMapping("@CreatorType", "CreatorType", System.Data.SqlDbType.BigInt,8));
			SqlDBMapping[(int)DataAccessSource.SQLInsert].Add(new SqlDBMapping("@DetailCode", "DetailCode", System.Data.SqlDbType.NVarChar,128));
			SqlDBMapping[(int)DataAccessSource.SQLInsert].Add(new SqlDBMapping("@Multiple", "Multiple", System.Data.SqlDbType.Float,8));
			SqlDBMapping[(int)DataAccessSource.SQLInsert].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)DataAccessSource.SQLInsert].Add(new SqlDBMapping("@SettingID", "SettingID", System.Data.SqlDbType.BigInt,8));
							// The key list holds DetailID alone, as @DetailID.
							SqlDBMapping[(int)DataAccessSource.SQLGetByKey]=new DBMappingCollection();
			SqlDBMapping[(int)DataAccessSource.SQLGetByKey].Add(new SqlDBMapping("@DetailID", "DetailID", System.Data.SqlDbType.BigInt,8));
						#endregion 
			
			#region Oracle获取SP参数
			// The Oracle lists mirror the SQL ones field for field: BigInt becomes Number,
			// DateTime stays DateTime, and NVarChar keeps its lengths of 128 and 4000.
			OracleDBMapping[(int)DataAccessSource.Oracle]=new DBMappingCollection();
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("ActivityID", "ActivityID", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("CreatorType", "CreatorType", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("DetailCode", "DetailCode", System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("DetailID", "DetailID", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("Multiple", "Multiple", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)DataAccessSource.Oracle].Add(new OracleDBMapping("SettingID", "SettingID", System.Data.OracleClient.OracleType.Number,8));
						// Oracle insert and key parameters use a V_ prefix where the SQL lists use
						// @. For example, @ActivityID corresponds to V_ActivityID, and both keep
						// ActivityID as the field name.
						OracleDBMapping[(int)DataAccessSource.OracleInsert]=new DBMappingCollection();
			OracleDBMapping[(int)DataAccessSource.OracleInsert].Add(new OracleDBMapping("V_ActivityID", "ActivityID", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.OracleInsert].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime,21));
			OracleDBMapping[(int)DataAccessSource.OracleInsert].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.OracleInsert].Add(new OracleDBMapping("V_CreatorType", "CreatorType", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.OracleInsert].Add(new OracleDBMapping("V_DetailCode", "DetailCode", System.Data.OracleClient.OracleType.NVarChar,128));
			OracleDBMapping[(int)DataAccessSource.OracleInsert].Add(new OracleDBMapping("V_Multiple", "Multiple", System.Data.OracleClient.OracleType.Number,8));
			OracleDBMapping[(int)DataAccessSource.OracleInsert].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar,4000));
			OracleDBMapping[(int)DataAccessSource.OracleInsert].Add(new OracleDBMapping("V_SettingID", "SettingID", System.Data.OracleClient.OracleType.Number,8));
						// Key lookup on Oracle also uses DetailID alone, as V_DetailID.
						OracleDBMapping[(int)DataAccessSource.OracleGetByKey]=new DBMappingCollection();
			OracleDBMapping[(int)DataAccessSource.OracleGetByKey].Add(new OracleDBMapping("V_DetailID", "DetailID", System.Data.OracleClient.OracleType.Number,8));
						
			#endregion
			
			#region 获取DB
			// The DbType lists fill only the SQL, SQLInsert and SQLGetByKey slots; no Oracle slot
			// is filled here. Types are provider-neutral: Int64 stands for BigInt, String for
			// NVarChar, and DateTime is kept.
			DBMapping[(int)DataAccessSource.SQL]=new DBMappingCollection();
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("ActivityID", "ActivityID", System.Data.DbType.Int64,8));
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime,21));
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64,8));
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64,8));
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("DetailCode", "DetailCode", System.Data.DbType.String,128));
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("DetailID", "DetailID", System.Data.DbType.Int64,8));
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("Multiple", "Multiple", System.Data.DbType.Decimal,8));
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String,4000));
			DBMapping[(int)DataAccessSource.SQL].Add(new DBMapping("SettingID", "SettingID", System.Data.DbType.Int64,8));
							// Unlike the SQL parameter insert list above, this insert list uses
							// bare names without @, with the same eight fields.
							DBMapping[(int)DataAccessSource.SQLInsert]=new DBMappingCollection();
			DBMapping[(int)DataAccessSource.SQLInsert].Add(new DBMapping("ActivityID", "ActivityID", System.Data.DbType.Int64,8));
			DBMapping[(int)DataAccessSource.SQLInsert].Add(new DBMapping("CreateTime", "CreateTime", System.Data.DbType.DateTime,21));
			DBMapping[(int)DataAccessSource.SQLInsert].Add(new DBMapping("CreatorID", "CreatorID", System.Data.DbType.Int64,8));
			DBMapping[(int)DataAccessSource.SQLInsert].Add(new DBMapping("CreatorType", "CreatorType", System.Data.DbType.Int64,8));
			DBMapping[(int)DataAccessSource.SQLInsert].Add(new DBMapping("DetailCode", "DetailCode", System.Data.DbType.String,128));
			DBMapping[(int)DataAccessSource.SQLInsert].Add(new DBMapping("Multiple", "Multiple", System.Data.DbType.Decimal,8));
			DBMapping[(int)DataAccessSource.SQLInsert].Add(new DBMapping("Remark", "Remark", System.Data.DbType.String,4000));
			DBMapping[(int)DataAccessSource.SQLInsert].Add(new DBMapping("SettingID", "SettingID", System.Data.DbType.Int64,8));
							DBMapping[(int)DataAccessSource.SQLGetByKey]=new DBMappingCollection();
			DBMapping[(int)DataAccessSource.SQLGetByKey].Add(new DBMapping("DetailID", "DetailID", System.Data.DbType.Int64,8));
						#endregion
		}
		#endregion
		
		#region 代码生成器 调用方法
		/// <summary>
		/// （详情设置） 生成器代码
		/// </summary>
		public virtual B_ActivityDetailInfoEntity GetB_ActivityDetailInfoEntityByID(string entityID)
		{
			// Wraps the ID in a new entity with only EntityID set. The same instance goes to
			// GetB_ActivityDetailInfoEntity and is returned afterwards, so the result holds
			// whatever base.GetByKey left on it. A null entityID is passed through as is.
			B_ActivityDetailInfoEntity swapB_ActivityDetailInfo = new B_ActivityDetailInfoEntity();
			swapB_ActivityDetailInfo.EntityID=entityID;
			GetB_ActivityDetailInfoEntity(swapB_ActivityDetailInfo);
			return swapB_ActivityDetailInfo;
		}
		
		public virtual void GetB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item)
		{
			// IsAssignableFrom is true when the connection's runtime type is OracleConnection or a
			// type it derives from; a SqlConnection, for example, gives false and takes the else
			// branch. A null dac or conn throws NullReferenceException here, before any procedure
			// runs.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof (System.Data.OracleClient.OracleConnection)))
			{
				// Oracle calls go to procedures inside the PKG_B_ACTIVITYDETAILINFO package; every
				// other connection uses an unqualified procedure name.
				base.GetByKey("PKG_B_ACTIVITYDETAILINFO.GETS_B_ACTIVITYDETAILINFO", item);
			}
			else
			{
				base.GetByKey("GetB_ActivityDetailInfoEntity", item);
			}
		}
		
		/// <summary>
		/// （详情设置） 生成器代码
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			// The entity carries only EntityID and is dropped after the call, so nothing from the
			// delete reaches the caller.
			B_ActivityDetailInfoEntity swapB_ActivityDetailInfo = new B_ActivityDetailInfoEntity();
			swapB_ActivityDetailInfo.EntityID=entityID;
			RemoveB_ActivityDetailInfoEntity(swapB_ActivityDetailInfo);
		}
		
		/// <summary>
		/// Same provider switch as the get path; the whole entity is handed to base.RemoveByKey.
		/// </summary>
		public virtual void RemoveB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item)
		{
			if (this.dac.conn.GetType().IsAssignableFrom(typeof (System.Data.OracleClient.OracleConnection)))
			{
				base.RemoveByKey("PKG_B_ACTIVITYDETAILINFO.DEL_B_ACTIVITYDETAILINFO", item);
			}
			else
			{
				base.RemoveByKey("DeleteB_ActivityDetailInfoEntity", item);
			}
		}
		
		/// <summary>
		/// Sends the entity through base.InsertEntity; the insert mappings built in the constructor
		/// leave out DetailID.
		/// </summary>
		public virtual void InsertB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item)
		{
			if (this.dac.conn.GetType().IsAssignableFrom(typeof (System.Data.OracleClient.OracleConnection)))
			{
				base.InsertEntity("PKG_B_ACTIVITYDETAILINFO.INS_B_ACTIVITYDETAILINFO", item);
			}
			else
			{
				base.InsertEntity("InsertB_ActivityDetailInfoEntity", item);
			}
		}
		/// <summary>
		/// Uses base.UpdateByKey with the same package-or-plain-name switch as the other
		/// operations.
		/// </summary>
		public virtual void UpdateB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item)
		{
			if (this.dac.conn.GetType().IsAssignableFrom(typeof (System.Data.OracleClient.OracleConnection)))
			{
				base.UpdateByKey("PKG_B_ACTIVITYDETAILINFO.UPD_B_ACTIVITYDETAILINFO", item);
			}
			else
			{
				base.UpdateByKey("UpdateB_ActivityDetailInfoEntity", item);
			}
		}
		
		/// <summary>
		/// （详情设置） 生成器代码
		/// </summary>
		public virtual List<B_ActivityDetailInfoEntity> GetB_ActivityDetailInfoCollection(Dictionary<string,object> args)
		{
			// An empty entity is passed as a prototype, and args goes to base.GetAllBySP
			// unchanged. The result is cast to List<B_ActivityDetailInfoEntity>, so a null result
			// stays null and any other returned type throws InvalidCastException.
			B_ActivityDetailInfoEntity swapB_ActivityDetailInfo = new B_ActivityDetailInfoEntity();
			if (this.dac.conn.GetType().IsAssignableFrom(typeof (System.Data.OracleClient.OracleConnection)))
			{
				return (List<B_ActivityDetailInfoEntity>)base.GetAllBySP("PKG_B_ACTIVITYDETAILINFO.GETM_B_ACTIVITYDETAILINFO",swapB_ActivityDetailInfo,args);
			}
			else
			{
				return (List<B_ActivityDetailInfoEntity>)base.GetAllBySP("GetB_ActivityDetailInfoCollection",swapB_ActivityDetailInfo,args);
			}
		}
		#endregion
		
	}
}
