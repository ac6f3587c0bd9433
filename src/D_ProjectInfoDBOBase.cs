/*
 * Maps a project-information record to stored procedures on either Oracle or another database, and
 * runs the procedures that read, delete, insert, update and list it. The constructor fills three
 * parallel mapping tables, one per provider flavour, and each table holds three column sets. Every
 * data method checks the runtime type of the inherited connection and picks a procedure name from
 * that. It then hands the name and an entity to a base DBO helper. Mapping tables and procedure
 * names must be kept in step, because the base helper receives only the procedure name and the
 * entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;


namespace BelriFen.Obrenix.BusinessImplement
{   
    /// <summary>
    /// Per-entity data-access class on top of the framework DBO base. It supplies the mapping
    /// tables in its constructor and one pair of procedure names for each operation. Its public
    /// methods are virtual, so a derived class can replace any single operation and keep the rest.
    /// </summary>
    public class D_ProjectInfoDBOBase : BelriFen.FrameWork.DAService.DBO
    {
    
		/// <summary>
		/// Fills index 0, 1 and 2 of the SqlDBMapping, OracleDBMapping and DBMapping tables, which
		/// come from the base class. Each entry lists a name, a second name that stays the same for
		/// a field across all tables, a provider type and a size. Adding a field means adding a
		/// matching entry to each set in all three tables, with the same size in each.
		/// </summary>
		public D_ProjectInfoDBOBase()
		{
	    	// Set 0 pairs each of the 23 fields with a plain column name, including ProjectID, and
	    	// gives both names the same spelling. Sizes are repeated verbatim across providers,
	    	// for example 1024 for Address and 4000 for Remark.
	    	SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("Address","Address",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("BuildID","BuildID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CompanyName","CompanyName",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("CoverUrl","CoverUrl",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,3));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("DesignStyle","DesignStyle",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("DiquID","DiquID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("FinishHeight","FinishHeight",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Floor","Floor",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("FloorHeight","FloorHeight",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("IndustryType","IndustryType",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("OrderNo","OrderNo",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("ProjectBrief","ProjectBrief",SqlDbType.NVarChar,1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ProjectCode","ProjectCode",SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("ProjectID","ProjectID",SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("ProjectName","ProjectName",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("RoomNo","RoomNo",SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("SpaceType","SpaceType",SqlDbType.BigInt,8));
			// TotalArea is the only non-integer numeric field: Float here, Number in the Oracle
			// table and Decimal in the generic table.
			SqlDBMapping[0].Add(new SqlDBMapping("TotalArea","TotalArea",SqlDbType.Float,8));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime","UpdateTime",SqlDbType.DateTime,3));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID","UpdatorID",SqlDbType.BigInt,8));
			// Set 1 uses @-prefixed parameter names and holds 22 entries. ProjectID is left out,
			// so this set never carries the key.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@Address","Address",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@BuildID","BuildID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CompanyName","CompanyName",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@CoverUrl","CoverUrl",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,3));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DesignStyle","DesignStyle",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DiquID","DiquID",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@FinishHeight","FinishHeight",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Floor","Floor",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@FloorHeight","FloorHeight",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@IndustryType","IndustryType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@OrderNo","OrderNo",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@ProjectBrief","ProjectBrief",SqlDbType.NVarChar,1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ProjectCode","ProjectCode",SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@ProjectName","ProjectName",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@RoomNo","RoomNo",SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@SpaceType","SpaceType",SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@TotalArea","TotalArea",SqlDbType.Float,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime","UpdateTime",SqlDbType.DateTime,3));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID","UpdatorID",SqlDbType.BigInt,8));
			// Set 2 holds only the @ProjectID parameter, so ProjectID is the one field kept apart
			// from the other 22.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@ProjectID","ProjectID",SqlDbType.BigInt,8));
			// Oracle set 0 mirrors the SQL set 0 entry for entry, with BigInt columns declared as
			// Number and NVarChar kept as NVarChar.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("Address","Address",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("BuildID","BuildID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("CompanyName","CompanyName",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("CoverUrl","CoverUrl",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,3));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("DesignStyle","DesignStyle",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("DiquID","DiquID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("FinishHeight","FinishHeight",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("Floor","Floor",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("FloorHeight","FloorHeight",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("IndustryType","IndustryType",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("OrderNo","OrderNo",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("ProjectBrief","ProjectBrief",OracleType.NVarChar,1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ProjectCode","ProjectCode",OracleType.NVarChar,128));
			OracleDBMapping[0].Add(new OracleDBMapping("ProjectID","ProjectID",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("ProjectName","ProjectName",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[0].Add(new OracleDBMapping("RoomNo","RoomNo",OracleType.NVarChar,256));
			OracleDBMapping[0].Add(new OracleDBMapping("SpaceType","SpaceType",OracleType.Number,8));
			// Declared as Number with size 8, the same as the integer identifiers, although the
			// SQL table uses Float for this field.
			OracleDBMapping[0].Add(new OracleDBMapping("TotalArea","TotalArea",OracleType.Number,8));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime","UpdateTime",OracleType.DateTime,3));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID","UpdatorID",OracleType.Number,8));
			// Oracle set 1 uses the V_ prefix for parameter names where the SQL table uses @. As
			// in the SQL table, ProjectID is omitted here and appears alone in set 2.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_Address","Address",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BuildID","BuildID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CompanyName","CompanyName",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CoverUrl","CoverUrl",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,3));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DesignStyle","DesignStyle",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DiquID","DiquID",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FinishHeight","FinishHeight",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Floor","Floor",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FloorHeight","FloorHeight",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IndustryType","IndustryType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_OrderNo","OrderNo",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ProjectBrief","ProjectBrief",OracleType.NVarChar,1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ProjectCode","ProjectCode",OracleType.NVarChar,128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ProjectName","ProjectName",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_RoomNo","RoomNo",OracleType.NVarChar,256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_SpaceType","SpaceType",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TotalArea","TotalArea",OracleType.Number,8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime","UpdateTime",OracleType.DateTime,3));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID","UpdatorID",OracleType.Number,8));
			// Oracle key set, holding only V_ProjectID.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_ProjectID","ProjectID",OracleType.Number,8));
			// Generic set 0 uses System.Data DbType values: BigInt becomes Int64, NVarChar becomes
			// String and the float column becomes Decimal.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("Address","Address",DbType.String,1024));
			DBMapping[0].Add(new DBMapping("BuildID","BuildID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("CompanyName","CompanyName",DbType.String,256));
			DBMapping[0].Add(new DBMapping("CoverUrl","CoverUrl",DbType.String,1024));
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,3));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("DesignStyle","DesignStyle",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("DiquID","DiquID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("FinishHeight","FinishHeight",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("Floor","Floor",DbType.String,128));
			DBMapping[0].Add(new DBMapping("FloorHeight","FloorHeight",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("IndustryType","IndustryType",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("OrderNo","OrderNo",DbType.String,128));
			DBMapping[0].Add(new DBMapping("ProjectBrief","ProjectBrief",DbType.String,1024));
			DBMapping[0].Add(new DBMapping("ProjectCode","ProjectCode",DbType.String,128));
			DBMapping[0].Add(new DBMapping("ProjectID","ProjectID",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("ProjectName","ProjectName",DbType.String,256));
			DBMapping[0].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[0].Add(new DBMapping("RoomNo","RoomNo",DbType.String,256));
			DBMapping[0].Add(new DBMapping("SpaceType","SpaceType",DbType.Int64,8));
			DBMapping[0].Add(new DBMapping("TotalArea","TotalArea",DbType.Decimal,8));
			DBMapping[0].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,3));
			DBMapping[0].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));
			// Unlike the SQL and Oracle tables, generic set 1 uses unprefixed names, which are
			// identical to set 0 minus ProjectID.
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("Address","Address",DbType.String,1024));
			DBMapping[1].Add(new DBMapping("BuildID","BuildID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("CompanyName","CompanyName",DbType.String,256));
			DBMapping[1].Add(new DBMapping("CoverUrl","CoverUrl",DbType.String,1024));
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,3));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("DesignStyle","DesignStyle",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("DiquID","DiquID",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("FinishHeight","FinishHeight",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("Floor","Floor",DbType.String,128));
			DBMapping[1].Add(new DBMapping("FloorHeight","FloorHeight",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("IndustryType","IndustryType",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("OrderNo","OrderNo",DbType.String,128));
			DBMapping[1].Add(new DBMapping("ProjectBrief","ProjectBrief",DbType.String,1024));
			DBMapping[1].Add(new DBMapping("ProjectCode","ProjectCode",DbType.String,128));
			DBMapping[1].Add(new DBMapping("ProjectName","ProjectName",DbType.String,256));
			DBMapping[1].Add(new DBMapping("Remark","Remark",DbType.String,4000));
			DBMapping[1].Add(new DBMapping("RoomNo","RoomNo",DbType.String,256));
			DBMapping[1].Add(new DBMapping("SpaceType","SpaceType",DbType.Int64,8));
			DBMapping[1].Add(new DBMapping("TotalArea","TotalArea",DbType.Decimal,8));
			DBMapping[1].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,3));
			DBMapping[1].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));
			// Generic key set with ProjectID under its plain name.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("ProjectID","ProjectID",DbType.Int64,8));
		}  
		
        /// <summary>
		///根据id获得实体
		/// </summary>
		/// <param name="entityID"></param>
		/// <returns></returns>
		public virtual D_ProjectInfoEntity GetD_ProjectInfoEntityByID(string entityID)
		{
			 // Builds a fresh entity that carries only the given EntityID. It fills that entity
			 // through GetD_ProjectInfoEntity and returns the same instance, so the caller gets
			 // whatever GetByKey wrote into it.
			 D_ProjectInfoEntity entity = new D_ProjectInfoEntity();
			 entity.EntityID = entityID;
			 GetD_ProjectInfoEntity(entity);
			 return entity;
		}
		
		/// <summary>
		/// 查询实体By EntityID 数据库操作
		/// </summary>
		/// <param name="item">D_ProjectInfo实体对象</param>
		public virtual void GetD_ProjectInfoEntity(D_ProjectInfoEntity item)
		{
	        // Type.IsAssignableFrom here is true when the connection's runtime type is
	        // OracleConnection, or a type OracleConnection derives from. Any other connection type
	        // goes to the else branch and uses the unpackaged procedure name.
	        if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {  
               // On Oracle, the procedure is addressed through the PKG_D_PROJECTINFO package, and
               // the entity is passed as the key holder and as the target to fill.
               base.GetByKey("PKG_D_PROJECTINFO.GETS_D_PROJECTINFO",  item);
			}
			else
			{
			   // On other connections, a procedure named after the method is used, and the same
			   // entity instance is handed over.
			   base.GetByKey("GetD_ProjectInfoEntity",  item);               
			}
		}
		
		/// <summary>
		/// 删除实体By EntityID 数据库操作
		/// </summary>
		/// <param name="entityID">D_ProjectInfo实体对象的ID</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			// Wraps the ID in an otherwise empty entity, so that deleting by ID goes through
			// RemoveD_ProjectInfoEntity and the same provider choice.
			D_ProjectInfoEntity entity = new D_ProjectInfoEntity();
			entity.EntityID = entityID;
			RemoveD_ProjectInfoEntity(entity);
		}
		
		/// <summary>
		/// 删除实体By EntityID 数据库操作
		/// </summary>
		/// <param name="item">D_ProjectInfo实体对象</param>
		public virtual void RemoveD_ProjectInfoEntity(D_ProjectInfoEntity item)
		{
	        // The delete uses the same connection-type test as the other operations. The Oracle
	        // procedure is DEL_D_PROJECTINFO in the package, and DeleteD_ProjectInfoEntity is used
	        // elsewhere.
	        if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
			    base.RemoveByKey("PKG_D_PROJECTINFO.DEL_D_PROJECTINFO", item);
            }
			else
			{
			   base.RemoveByKey("DeleteD_ProjectInfoEntity", item);               
			}
		}
		/// <summary>
		/// 插入实体 数据库操作
		/// </summary>
		/// <param name="item">D_ProjectInfo实体对象</param>
		public virtual void InsertD_ProjectInfoEntity(D_ProjectInfoEntity item)
		{
	        // Insert picks INS_D_PROJECTINFO in the Oracle package, or InsertD_ProjectInfoEntity
	        // otherwise. The whole populated entity is passed to the base InsertEntity.
	        if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {  
               base.InsertEntity("PKG_D_PROJECTINFO.INS_D_PROJECTINFO",  item);
			}
			else
			{
			   base.InsertEntity("InsertD_ProjectInfoEntity",  item);               
			}
		}
		
		/// <summary>
		/// 更新实体 数据库操作
		/// </summary>
		/// <param name="item">D_ProjectInfo实体对象</param>
		public virtual void UpdateD_ProjectInfoEntity(D_ProjectInfoEntity item)
		{
	        // Update picks UPD_D_PROJECTINFO in the Oracle package, or UpdateD_ProjectInfoEntity
	        // otherwise. The whole entity is passed to the base UpdateByKey.
	        if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {  
               base.UpdateByKey("PKG_D_PROJECTINFO.UPD_D_PROJECTINFO",  item);
			}
			else
			{
			   base.UpdateByKey("UpdateD_ProjectInfoEntity",  item);               
			}
		}
		
		/// <summary>
		/// 查询一个实体集By SearchArguments 数据库操作
		/// </summary>
		/// <param name="args">参数对象列表</param>
		/// <returns>D_ProjectInfo实体对象集合</returns>
		public virtual List<D_ProjectInfoEntity> GetD_ProjectInfoCollection(Dictionary<string, object> args)
		{
			// A blank entity is created for GetAllBySP alongside the caller's argument dictionary.
			// It is passed in both branches, and the args dictionary goes through unchanged.
			D_ProjectInfoEntity item = new D_ProjectInfoEntity();
	        if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
			    // The result is cast to object first and then to List<D_ProjectInfoEntity>. The
			    // language allows this cast at compile time whatever GetAllBySP declares, but it
			    // throws InvalidCastException at run time unless the returned object really is
			    // that list type.
			    return (List<D_ProjectInfoEntity>)(object)base.GetAllBySP("PKG_D_PROJECTINFO.GETM_D_PROJECTINFO", item, args);
			}
			else
			{
			   // The non-Oracle branch uses the same double cast on the result of the
			   // GetD_ProjectInfoCollection procedure.
			   return (List<D_ProjectInfoEntity>)(object)base.GetAllBySP("GetD_ProjectInfoCollection", item, args);                
			}
		}
    }
}
