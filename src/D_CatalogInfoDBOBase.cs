/*
 * Sets up parameter mappings for catalog entries, one table per data provider, and supplies the
 * default get, remove, insert, update and collection calls for them. The constructor fills three
 * tables: SQL Server, Oracle, and one typed with DbType. Each table is indexed by SQLStr.Insert,
 * Update and Delete, and pairs a parameter name with an entity property, a type and a size. Each
 * data method takes or builds a D_CatalogInfoEntity, checks whether dac.conn is an Oracle
 * connection, and passes a command name and the entity to an inherited DBO helper. The methods are
 * virtual, so the by-ID helpers reach whatever override a subclass supplies, and dac must be set
 * before any data method runs.
 */
#pragma warning disable 1591

using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_CatalogInfoDBOBase : DBO
    {
    	/// <summary>
    	/// Only fills mapping tables and touches no connection, so it can run before a subclass
    	/// constructor assigns dac.
    	/// </summary>
    	public D_CatalogInfoDBOBase():base()
		{
			#region Mapping

			//插入
			SqlDBMapping[(int)SQLStr.Insert] = new DBMappingCollection();
			// The SQL Server insert set has seventeen entries, CatalogID among them. Its parameter
			// names carry no @ prefix, while the update and delete sets below do.
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("Icon", "Icon", SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("IsChild", "IsChild", SqlDbType.Bit,1));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("IsDeleted", "IsDeleted", SqlDbType.Bit,1));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("IsShow", "IsShow", SqlDbType.Bit,1));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("LevelCount", "LevelCount", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("MenuName", "MenuName", SqlDbType.NVarChar,256));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("ParentID", "ParentID", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("TreeCode", "TreeCode", SqlDbType.NVarChar,128));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("TreeLevel", "TreeLevel", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("UpdateTime", "UpdateTime", SqlDbType.DateTime,21));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("UpdatorID", "UpdatorID", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("CatalogCode", "CatalogCode", SqlDbType.NVarChar,128));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("CatalogDesc", "CatalogDesc", SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("CatalogID", "CatalogID", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Insert].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime,21));
			//更新
			SqlDBMapping[(int)SQLStr.Update] = new DBMappingCollection();
			// The SQL Server update set uses @-prefixed names and lists sixteen columns; CatalogID
			// is the one column from the insert set that is left out.
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@Icon", "Icon", SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@IsChild", "IsChild", SqlDbType.Bit,1));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@IsDeleted", "IsDeleted", SqlDbType.Bit,1));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@IsShow", "IsShow", SqlDbType.Bit,1));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@LevelCount", "LevelCount", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@MenuName", "MenuName", SqlDbType.NVarChar,256));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@ParentID", "ParentID", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar,4000));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@TreeCode", "TreeCode", SqlDbType.NVarChar,128));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@TreeLevel", "TreeLevel", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", SqlDbType.DateTime,21));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", SqlDbType.BigInt,8));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@CatalogCode", "CatalogCode", SqlDbType.NVarChar,128));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@CatalogDesc", "CatalogDesc", SqlDbType.NVarChar,1024));
			SqlDBMapping[(int)SQLStr.Update].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime,21));

			//删除
			SqlDBMapping[(int)SQLStr.Delete] = new DBMappingCollection();
			// Delete maps only CatalogID; no other entity property is listed for SQL Server
			// deletes.
			SqlDBMapping[(int)SQLStr.Delete].Add(new SqlDBMapping("@CatalogID", "CatalogID", SqlDbType.BigInt,8));

			//Oracle插入
			OracleDBMapping[(int)SQLStr.Insert] = new DBMappingCollection();
			// Oracle insert names match the property names. The flag columns IsChild, IsDeleted
			// and IsShow are typed Char with size 1 instead of Bit, and the integer columns use
			// Number.
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("CreatorID","CreatorID", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("Icon","Icon", OracleType.NVarChar,1024));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("IsChild","IsChild", OracleType.Char,1));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("IsDeleted","IsDeleted", OracleType.Char,1));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("IsShow","IsShow", OracleType.Char,1));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("LevelCount","LevelCount", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("MenuName","MenuName", OracleType.NVarChar,256));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("ParentID","ParentID", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("Remark","Remark", OracleType.NVarChar,4000));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("TreeCode","TreeCode", OracleType.NVarChar,128));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("TreeLevel","TreeLevel", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("UpdateTime","UpdateTime", OracleType.DateTime,21));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("UpdatorID","UpdatorID", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("CatalogCode","CatalogCode", OracleType.NVarChar,128));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("CatalogDesc","CatalogDesc", OracleType.NVarChar,1024));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("CatalogID","CatalogID", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Insert].Add(new OracleDBMapping("CreateTime","CreateTime", OracleType.DateTime,21));
			//Oracle更新
			OracleDBMapping[(int)SQLStr.Update] = new DBMappingCollection();
			// Oracle update parameters take a V_ prefix instead of @. As in the SQL Server set,
			// CatalogID is omitted, and the Oracle delete set below uses V_CatalogID.
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_CreatorID","CreatorID", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_Icon","Icon", OracleType.NVarChar,1024));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_IsChild","IsChild", OracleType.Char,1));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_IsDeleted","IsDeleted", OracleType.Char,1));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_IsShow","IsShow", OracleType.Char,1));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_LevelCount","LevelCount", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_MenuName","MenuName", OracleType.NVarChar,256));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_ParentID","ParentID", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_Remark","Remark", OracleType.NVarChar,4000));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_TreeCode","TreeCode", OracleType.NVarChar,128));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_TreeLevel","TreeLevel", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_UpdateTime","UpdateTime", OracleType.DateTime,21));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_UpdatorID","UpdatorID", OracleType.Number,8));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_CatalogCode","CatalogCode", OracleType.NVarChar,128));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_CatalogDesc","CatalogDesc", OracleType.NVarChar,1024));
			OracleDBMapping[(int)SQLStr.Update].Add(new OracleDBMapping("V_CreateTime","CreateTime", OracleType.DateTime,21));

			//Oracle删除
			OracleDBMapping[(int)SQLStr.Delete] = new DBMappingCollection();
			OracleDBMapping[(int)SQLStr.Delete].Add(new OracleDBMapping("V_CatalogID","CatalogID", OracleType.Number,8));

			#endregion

			#region AccessDBMapping
			//插入
			DBMapping[(int)SQLStr.Insert] = new DBMappingCollection();
			// This set repeats the SQL Server column list with Int64, String and Boolean types.
			// None of its insert, update or delete names carries a prefix.
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("CreatorID", "CreatorID", DbType.Int64,8));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("Icon", "Icon", DbType.String,1024));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("IsChild", "IsChild", DbType.Boolean,1));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("IsDeleted", "IsDeleted", DbType.Boolean,1));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("IsShow", "IsShow", DbType.Boolean,1));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("LevelCount", "LevelCount", DbType.Int64,8));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("MenuName", "MenuName", DbType.String,256));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("ParentID", "ParentID", DbType.Int64,8));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("Remark", "Remark", DbType.String,4000));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("TreeCode", "TreeCode", DbType.String,128));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("TreeLevel", "TreeLevel", DbType.Int64,8));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("UpdateTime", "UpdateTime", DbType.DateTime,21));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("UpdatorID", "UpdatorID", DbType.Int64,8));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("CatalogCode", "CatalogCode", DbType.String,128));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("CatalogDesc", "CatalogDesc", DbType.String,1024));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("CatalogID", "CatalogID", DbType.Int64,8));
			DBMapping[(int)SQLStr.Insert].Add(new  DBMapping("CreateTime", "CreateTime", DbType.DateTime,21));
			//更新
			DBMapping[(int)SQLStr.Update] = new DBMappingCollection();
			// Like the other update sets, this one has sixteen entries and no CatalogID.
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("CreatorID", "CreatorID", DbType.Int64,8));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("Icon", "Icon", DbType.String,1024));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("IsChild", "IsChild", DbType.Boolean,1));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("IsDeleted", "IsDeleted", DbType.Boolean,1));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("IsShow", "IsShow", DbType.Boolean,1));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("LevelCount", "LevelCount", DbType.Int64,8));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("MenuName", "MenuName", DbType.String,256));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("ParentID", "ParentID", DbType.Int64,8));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("Remark", "Remark", DbType.String,4000));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("TreeCode", "TreeCode", DbType.String,128));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("TreeLevel", "TreeLevel", DbType.Int64,8));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("UpdateTime", "UpdateTime", DbType.DateTime,21));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("UpdatorID", "UpdatorID", DbType.Int64,8));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("CatalogCode", "CatalogCode", DbType.String,128));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("CatalogDesc", "CatalogDesc", DbType.String,1024));
			DBMapping[(int)SQLStr.Update].Add(new  DBMapping("CreateTime", "CreateTime", DbType.DateTime,21));
			//删除
			DBMapping[(int)SQLStr.Delete] = new DBMappingCollection();
			// The delete set here is also keyed on CatalogID alone.
			DBMapping[(int)SQLStr.Delete].Add(new  DBMapping("CatalogID", "CatalogID", DbType.Int64,8));
			#endregion
		}
	    /// <summary>
		/// 根据实体ID获取数据
		/// </summary>
		/// <param name="entityID">实体ID</param>
        public virtual D_CatalogInfoEntity GetD_CatalogInfoEntityByID(string entityID)
		{
		  // Creates a new entity carrying only EntityID and passes it to the virtual
		  // GetD_CatalogInfoEntity. An override in a subclass therefore decides which command
		  // runs; for example, one that inspects Remark sees whatever a fresh entity holds.
		  D_CatalogInfoEntity entity = new D_CatalogInfoEntity();
		  entity.EntityID =entityID;
		  GetD_CatalogInfoEntity(entity);

			// The same instance that went into the lookup is returned, so any loaded values reach
			// the caller only through this object.
			return entity;
		
		} 
		/// <summary>
		/// 获取数据，结果返回实体
		/// </summary>
		/// <param name="item">D_CatalogInfoEntity实体</param>
        public virtual void GetD_CatalogInfoEntity(D_CatalogInfoEntity item)
        {
			// True when the connection's runtime type is OracleConnection or a type it inherits
			// from; any other connection type takes the else branch. If dac or dac.conn is null,
			// the GetType call throws NullReferenceException. The same test recurs in every data
			// method below.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Oracle command names are qualified by PKG_D_CATALOGINFO, while the other branch
				// uses a plain name.
				GetByKey("PKG_D_CATALOGINFO.GETS_D_CATALOGINFO",item);
			}
			else
			{
					GetByKey("GetD_CatalogInfoEntity",item);
			}
        }

		//删除数据，根据主键ID
        public virtual void RemoveEntityByID(string entityID)
        {
            // Builds an entity holding only EntityID and calls the virtual remover. A subclass
            // override of RemoveD_CatalogInfoEntity receives this entity instead of the key-based
            // delete defined here.
            D_CatalogInfoEntity item = new D_CatalogInfoEntity();
			item.EntityID =entityID;
            RemoveD_CatalogInfoEntity(item);
        }
		
		/// <summary>
		/// 删除数据，根据D_CatalogInfoEntity实体
		/// </summary>
		/// <param name="item">D_CatalogInfoEntity实体</param>
        public virtual void RemoveD_CatalogInfoEntity(D_CatalogInfoEntity item)
        {
			// Chooses between the package-qualified Oracle delete and the plain delete name, then
			// passes the whole entity to RemoveByKey either way.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				RemoveByKey("PKG_D_CATALOGINFO.DEL_D_CATALOGINFO",item);
			}
			else
			{
					RemoveByKey("DeleteD_CatalogInfoEntity",item);
			}
        }
		
		
		/// <summary>
		/// 插入数据
		/// </summary>
		/// <param name="item">D_CatalogInfoEntity实体</param>
        public virtual void InsertD_CatalogInfoEntity(D_CatalogInfoEntity item)
        {
			// Both branches use the two-argument InsertEntity. The four-argument form, with an
			// extra null and a field dictionary, is used by the subclass override instead.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				InsertEntity("PKG_D_CATALOGINFO.INS_D_CATALOGINFO",item);
			}
			else
			{
					InsertEntity("InsertD_CatalogInfoEntity",item);
			}
        }
		
		/// <summary>
		/// 更新数据，根据D_CatalogInfoEntity实体
		/// </summary>
		/// <param name="item">D_CatalogInfoEntity实体</param>
        public virtual void UpdateD_CatalogInfoEntity(D_CatalogInfoEntity item)
        {
			// Both branches hand the entity to UpdateByKey. Which values travel is set by the
			// provider's Update mapping above, and none of those mappings includes CatalogID.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				UpdateByKey("PKG_D_CATALOGINFO.UPD_D_CATALOGINFO",item);
			}
			else
			{
					UpdateByKey("UpdateD_CatalogInfoEntity",item);
			}
        }
		
		/// <summary>
		/// 获取所有数据
		/// </summary>
        public virtual List<D_CatalogInfoEntity> GetD_CatalogInfoCollection(Dictionary<string, object> args)
        {
			  // parm is an empty entity, and args is forwarded unchanged beside it, so any
			  // filtering comes from the entries the caller put in args. The list is returned
			  // directly from GetAllBySP without further processing.
			  D_CatalogInfoEntity parm = new D_CatalogInfoEntity();
			// The choice between command names happens per call, so the same object works with
			// whichever connection dac holds at that moment.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				return GetAllBySP("PKG_D_CATALOGINFO.GETM_D_CATALOGINFO",parm,args);
			}
			else
			{
					return GetAllBySP("GetD_CatalogInfoCollection",parm,args);
			}
        }
    }
}

#pragma warning restore 1591
