/*
 * Maps the columns of table D_WORKSDETAIINFO to parameters and provides get, remove, insert,
 * update and list operations over its entity. The constructor fills three mapping sets, one each
 * for SQL Server, Oracle and provider-neutral DbType parameters. Each set has the same three
 * slots: 0 for result columns, 1 for the 22 non-key input fields, and 2 for the DetailID key.
 * Every data method picks an Oracle package procedure or a plain procedure name from the runtime
 * type of dac.conn, then hands that name and an entity to a DBO base helper. The ById wrappers
 * build an entity holding only EntityID and then call the entity-based method.
 */
using System.Data;
using System.Collections.Generic;
using System;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 类D_WorksDetaiInfoDBOBase实现对数据库表D_WORKSDETAIINFO的直接操作。
    /// </summary>
    public class D_WorksDetaiInfoDBOBase : DBO
    {
        /// <summary>
        /// Fills all nine mapping collections (SqlDBMapping, OracleDBMapping and DBMapping, each at
        /// indexes 0 to 2) before any data method can run. Each result list has 23 entries, each
        /// input list has 22 and each key list has one. Keep all three providers in step when
        /// adding, removing or retyping a column, because every provider lists the same fields in
        /// the same alphabetical order.
        /// </summary>
        public D_WorksDetaiInfoDBOBase()
        {   
            //out params
            SqlDBMapping[0] = new DBMappingCollection();
            // In these result entries both name arguments are the same bare column name. Only the
            // SQL input and key entries add an "@" prefix to the first argument.
            SqlDBMapping[0].Add(new SqlDBMapping("AuditStatus", "AuditStatus",SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("CatalogID", "CatalogID",SqlDbType.BigInt,8));
            // DateTime entries use a size of 21 in every provider list. This is the length of a
            // text timestamp such as 2000-01-01 00:00:00.0, not a byte count.
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime",SqlDbType.DateTime,21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID",SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("DeepenDesigner", "DeepenDesigner",SqlDbType.BigInt,8));
            // String sizes here are 128, 256, 1024 or 4000. They are the same in the SQL, Oracle
            // and DbType lists, so a column widened in one list must be widened in the others too.
            SqlDBMapping[0].Add(new SqlDBMapping("DetailCode", "DetailCode",SqlDbType.NVarChar,128));
            // DetailID appears in this result list but not in the input list below it. It is only
            // a key, so input parameters never carry it and it is passed only through slot 2.
            SqlDBMapping[0].Add(new SqlDBMapping("DetailID", "DetailID",SqlDbType.BigInt,8));
            // FileSize is typed Float in SQL Server, Number in Oracle and Decimal in the DbType
            // list. Any change to its precision has to be made in all three.
            SqlDBMapping[0].Add(new SqlDBMapping("FileSize", "FileSize",SqlDbType.Float,8));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageCode", "ImageCode",SqlDbType.NVarChar,128));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageDesc", "ImageDesc",SqlDbType.NVarChar,1024));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageName", "ImageName",SqlDbType.NVarChar,256));
            SqlDBMapping[0].Add(new SqlDBMapping("ImageUrl", "ImageUrl",SqlDbType.NVarChar,1024));
            // The three flag columns are Bit with size 1 for SQL Server. The Oracle lists map them
            // to Char of length 1, and the DbType lists map them to Boolean.
            SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted", "IsDeleted",SqlDbType.Bit,1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsIncludeProduct", "IsIncludeProduct",SqlDbType.Bit,1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow",SqlDbType.Bit,1));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark",SqlDbType.NVarChar,4000));
            // SortNo is the only 32-bit integer, with size 4. Every other numeric id or status
            // field is BigInt with size 8.
            SqlDBMapping[0].Add(new SqlDBMapping("SortNo", "SortNo",SqlDbType.Int,4));
            SqlDBMapping[0].Add(new SqlDBMapping("SourceFile", "SourceFile",SqlDbType.NVarChar,1024));
            SqlDBMapping[0].Add(new SqlDBMapping("SourceFileType", "SourceFileType",SqlDbType.BigInt,8));
            // The name is spelled SpaceTtype in both arguments of every list. A rename must
            // therefore touch all six entries across the three providers, or the column and
            // parameter will no longer match.
            SqlDBMapping[0].Add(new SqlDBMapping("SpaceTtype", "SpaceTtype",SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime",SqlDbType.DateTime,21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID",SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("WorksID", "WorksID",SqlDbType.BigInt,8));
            //in params
            SqlDBMapping[1] = new DBMappingCollection();
            // Input names are the column name with an "@" prefix. The second argument stays the
            // bare name, so each parameter is tied to the same field named in the result list.
            SqlDBMapping[1].Add(new SqlDBMapping("@AuditStatus", "AuditStatus",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CatalogID", "CatalogID",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime",SqlDbType.DateTime,21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@DeepenDesigner", "DeepenDesigner",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@DetailCode", "DetailCode",SqlDbType.NVarChar,128));
            SqlDBMapping[1].Add(new SqlDBMapping("@FileSize", "FileSize",SqlDbType.Float,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageCode", "ImageCode",SqlDbType.NVarChar,128));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageDesc", "ImageDesc",SqlDbType.NVarChar,1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageName", "ImageName",SqlDbType.NVarChar,256));
            SqlDBMapping[1].Add(new SqlDBMapping("@ImageUrl", "ImageUrl",SqlDbType.NVarChar,1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted", "IsDeleted",SqlDbType.Bit,1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsIncludeProduct", "IsIncludeProduct",SqlDbType.Bit,1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow",SqlDbType.Bit,1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark",SqlDbType.NVarChar,4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@SortNo", "SortNo",SqlDbType.Int,4));
            SqlDBMapping[1].Add(new SqlDBMapping("@SourceFile", "SourceFile",SqlDbType.NVarChar,1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@SourceFileType", "SourceFileType",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@SpaceTtype", "SpaceTtype",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime",SqlDbType.DateTime,21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@WorksID", "WorksID",SqlDbType.BigInt,8));
            //keys
            SqlDBMapping[2] = new DBMappingCollection();
            // This is the single key for SQL Server. Get, remove and update operations identify a
            // row through DetailID with the "@" prefix.
            SqlDBMapping[2].Add(new SqlDBMapping("@DetailID", "DetailID",SqlDbType.BigInt,8));
            //out params
            OracleDBMapping[0] = new DBMappingCollection();
            // The Oracle lists repeat the SQL lists entry for entry. Only the provider type
            // changes: BigInt and Float become Number, NVarChar stays NVarChar, and Int becomes
            // Int32.
            OracleDBMapping[0].Add(new OracleDBMapping("AuditStatus", "AuditStatus",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("CatalogID", "CatalogID",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime",OracleType.DateTime,21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("DeepenDesigner", "DeepenDesigner",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("DetailCode", "DetailCode",OracleType.NVarChar,128));
            OracleDBMapping[0].Add(new OracleDBMapping("DetailID", "DetailID",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("FileSize", "FileSize",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageCode", "ImageCode",OracleType.NVarChar,128));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageDesc", "ImageDesc",OracleType.NVarChar,1024));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageName", "ImageName",OracleType.NVarChar,256));
            OracleDBMapping[0].Add(new OracleDBMapping("ImageUrl", "ImageUrl",OracleType.NVarChar,1024));
            // Each Oracle flag is a one-character Char instead of a bit. The size of 1 matches the
            // SQL Bit entries.
            OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted", "IsDeleted",OracleType.Char,1));
            OracleDBMapping[0].Add(new OracleDBMapping("IsIncludeProduct", "IsIncludeProduct",OracleType.Char,1));
            OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow",OracleType.Char,1));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark",OracleType.NVarChar,4000));
            OracleDBMapping[0].Add(new OracleDBMapping("SortNo", "SortNo",OracleType.Int32,4));
            OracleDBMapping[0].Add(new OracleDBMapping("SourceFile", "SourceFile",OracleType.NVarChar,1024));
            OracleDBMapping[0].Add(new OracleDBMapping("SourceFileType", "SourceFileType",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("SpaceTtype", "SpaceTtype",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime",OracleType.DateTime,21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("WorksID", "WorksID",OracleType.Number,8));
            //in params
            OracleDBMapping[1] = new DBMappingCollection();
            // Oracle input names use a "V_" prefix instead of "@". The bare name is still the
            // second argument, as in the SQL list.
            OracleDBMapping[1].Add(new OracleDBMapping("V_AuditStatus", "AuditStatus",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CatalogID", "CatalogID",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime",OracleType.DateTime,21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DeepenDesigner", "DeepenDesigner",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_DetailCode", "DetailCode",OracleType.NVarChar,128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_FileSize", "FileSize",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageCode", "ImageCode",OracleType.NVarChar,128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageDesc", "ImageDesc",OracleType.NVarChar,1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageName", "ImageName",OracleType.NVarChar,256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ImageUrl", "ImageUrl",OracleType.NVarChar,1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted", "IsDeleted",OracleType.Char,1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsIncludeProduct", "IsIncludeProduct",OracleType.Char,1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow",OracleType.Char,1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark",OracleType.NVarChar,4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SortNo", "SortNo",OracleType.Int32,4));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SourceFile", "SourceFile",OracleType.NVarChar,1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SourceFileType", "SourceFileType",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_SpaceTtype", "SpaceTtype",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime",OracleType.DateTime,21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_WorksID", "WorksID",OracleType.Number,8));
            //keys
            OracleDBMapping[2] = new DBMappingCollection();
            // This is the Oracle key, named V_DetailID, which mirrors the SQL "@DetailID" key.
            OracleDBMapping[2].Add(new OracleDBMapping("V_DetailID", "DetailID",OracleType.Number,8));
            
            // These DbType lists use no prefix in either argument, in the result, input and key
            // slots alike. The same bare name serves as both column and parameter.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("AuditStatus", "AuditStatus",DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("CatalogID", "CatalogID",DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime",DbType.DateTime,21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID",DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("DeepenDesigner", "DeepenDesigner",DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("DetailCode", "DetailCode",DbType.String,128));
            DBMapping[0].Add(new DBMapping("DetailID", "DetailID",DbType.Int64,8));
            // FileSize is Decimal here, while SQL Server uses Float, so a value may be converted
            // differently depending on which mapping set is used.
            DBMapping[0].Add(new DBMapping("FileSize", "FileSize",DbType.Decimal,8));
            DBMapping[0].Add(new DBMapping("ImageCode", "ImageCode",DbType.String,128));
            DBMapping[0].Add(new DBMapping("ImageDesc", "ImageDesc",DbType.String,1024));
            DBMapping[0].Add(new DBMapping("ImageName", "ImageName",DbType.String,256));
            DBMapping[0].Add(new DBMapping("ImageUrl", "ImageUrl",DbType.String,1024));
            DBMapping[0].Add(new DBMapping("IsDeleted", "IsDeleted",DbType.Boolean,1));
            DBMapping[0].Add(new DBMapping("IsIncludeProduct", "IsIncludeProduct",DbType.Boolean,1));
            DBMapping[0].Add(new DBMapping("IsShow", "IsShow",DbType.Boolean,1));
            DBMapping[0].Add(new DBMapping("Remark", "Remark",DbType.String,4000));
            DBMapping[0].Add(new DBMapping("SortNo", "SortNo",DbType.Int32,4));
            DBMapping[0].Add(new DBMapping("SourceFile", "SourceFile",DbType.String,1024));
            DBMapping[0].Add(new DBMapping("SourceFileType", "SourceFileType",DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("SpaceTtype", "SpaceTtype",DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime",DbType.DateTime,21));
            DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID",DbType.Int64,8));
            DBMapping[0].Add(new DBMapping("WorksID", "WorksID",DbType.Int64,8));
            //in params
            DBMapping[1] = new DBMappingCollection();
            // This input list repeats the result list except for DetailID, the same split as in
            // the SQL and Oracle input lists.
            DBMapping[1].Add(new DBMapping("AuditStatus", "AuditStatus",DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("CatalogID", "CatalogID",DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime",DbType.DateTime,21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID",DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("DeepenDesigner", "DeepenDesigner",DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("DetailCode", "DetailCode",DbType.String,128));
            DBMapping[1].Add(new DBMapping("FileSize", "FileSize",DbType.Decimal,8));
            DBMapping[1].Add(new DBMapping("ImageCode", "ImageCode",DbType.String,128));
            DBMapping[1].Add(new DBMapping("ImageDesc", "ImageDesc",DbType.String,1024));
            DBMapping[1].Add(new DBMapping("ImageName", "ImageName",DbType.String,256));
            DBMapping[1].Add(new DBMapping("ImageUrl", "ImageUrl",DbType.String,1024));
            DBMapping[1].Add(new DBMapping("IsDeleted", "IsDeleted",DbType.Boolean,1));
            DBMapping[1].Add(new DBMapping("IsIncludeProduct", "IsIncludeProduct",DbType.Boolean,1));
            DBMapping[1].Add(new DBMapping("IsShow", "IsShow",DbType.Boolean,1));
            DBMapping[1].Add(new DBMapping("Remark", "Remark",DbType.String,4000));
            DBMapping[1].Add(new DBMapping("SortNo", "SortNo",DbType.Int32,4));
            DBMapping[1].Add(new DBMapping("SourceFile", "SourceFile",DbType.String,1024));
            DBMapping[1].Add(new DBMapping("SourceFileType", "SourceFileType",DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("SpaceTtype", "SpaceTtype",DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime",DbType.DateTime,21));
            DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID",DbType.Int64,8));
            DBMapping[1].Add(new DBMapping("WorksID", "WorksID",DbType.Int64,8));
            //keys
            DBMapping[2] = new DBMappingCollection();
            // This is the key for the provider-neutral mapping: DetailID as Int64 with no prefix.
            DBMapping[2].Add(new DBMapping("DetailID", "DetailID",DbType.Int64,8));
        }
        
		/// <summary>
		/// 类对应表的主键属性  
		/// </summary>
		public virtual D_WorksDetaiInfoEntity GetD_WorksDetaiInfoEntityByID(string entityID) 
		{
            // Creates an empty entity whose only meaningful value is the id string passed in.
            D_WorksDetaiInfoEntity item = new D_WorksDetaiInfoEntity();    
			// EntityID is the only field set before the lookup. The other fields keep their
			// defaults until the fetch fills them.
			item.EntityID = entityID;
            // Fills this same instance in place and returns it, so the caller gets the object that
            // was passed down, not a new one.
            this.GetD_WorksDetaiInfoEntity(item);
			return item;
		}
		
		/// <summary>
		/// 根据关键属性查询类对应表(D_WORKSDETAIINFO)实体 
		/// </summary>
		public virtual void GetD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item)
		{
			// This is true when the runtime type of the connection is OracleConnection or one of
			// its base types. Any other connection type, such as a SqlConnection, takes the else
			// branch.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// Oracle lookups call the GETS_ procedure inside package PKG_D_WORKSDETAIINFO. The
				// non-Oracle branch calls a procedure named after this method.
				base.GetByKey("PKG_D_WORKSDETAIINFO.GETS_D_WORKSDETAIINFO", item );
			}
			else
			{
			    // For any non-Oracle connection, the procedure name is the same as the C# method
			    // name.
			    base.GetByKey("GetD_WorksDetaiInfoEntity", item );
			}
		}
		
		/// <summary>
        /// 类对应表的主键属性ById
        /// </summary>
		public virtual void RemoveEntityByID(string entityID) 
		{
            // Builds a throwaway entity carrying only the id, so deletion can reuse the
            // entity-based remove path.
            D_WorksDetaiInfoEntity item = new D_WorksDetaiInfoEntity();    
			item.EntityID = entityID;
			// Delegates to the virtual remove method. A subclass that overrides
			// RemoveD_WorksDetaiInfoEntity therefore also changes the behaviour of
			// RemoveEntityByID.
			this.RemoveD_WorksDetaiInfoEntity(item);
		}
		
		/// <summary>
		/// 根据关键属性删除类对应表(D_WORKSDETAIINFO)实体 
		/// </summary>
		public virtual void RemoveD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item)
		{
			// Uses the same connection-type test as the other methods. Oracle uses the DEL_
			// procedure in the package, and other connections use DeleteD_WorksDetaiInfoEntity.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.RemoveByKey("PKG_D_WORKSDETAIINFO.DEL_D_WORKSDETAIINFO", item );
			}
			else
			{
			    base.RemoveByKey("DeleteD_WorksDetaiInfoEntity", item );
			}
		}
		
		/// <summary>
		/// 向数据库表中插入类对应表(D_WORKSDETAIINFO)实体 
		/// </summary>
		public virtual void InsertD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item)
		{
			// Oracle inserts go through INS_ in PKG_D_WORKSDETAIINFO. The non-Oracle procedure
			// name matches this method's name.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.InsertEntity("PKG_D_WORKSDETAIINFO.INS_D_WORKSDETAIINFO", item );
			}
			else
			{
			    base.InsertEntity("InsertD_WorksDetaiInfoEntity", item );
			}
		}
		
		/// <summary>
		/// 根据关键属性更新数据库表中的相应实体(D_WORKSDETAIINFO)
		/// </summary>
		public virtual void UpdateD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item)
		{
			// Oracle updates use UPD_ in the package, and other connections call
			// UpdateD_WorksDetaiInfoEntity.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				base.UpdateByKey("PKG_D_WORKSDETAIINFO.UPD_D_WORKSDETAIINFO", item );
			}
			else
			{
			    base.UpdateByKey("UpdateD_WorksDetaiInfoEntity", item );
			}
		}

		/// <summary>
		/// 根据传入条件查询出相应的实体集合 
		/// </summary>
		public virtual List<D_WorksDetaiInfoEntity> GetD_WorksDetaiInfoCollection(Dictionary<string,object> args)
        {
            // The blank entity is passed to the base helper together with args. The dictionary
            // entries are handed on unchanged, with no checks made here.
            D_WorksDetaiInfoEntity item = new D_WorksDetaiInfoEntity();
            // Uses the same Oracle test as the other methods, on the same dac.conn field.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				// The cast goes through object so it compiles whatever static type GetAllBySP
				// declares. At run time, a result that is neither null nor a List of
				// D_WorksDetaiInfoEntity throws InvalidCastException. Oracle lists use the GETM_
				// package procedure.
				return (List<D_WorksDetaiInfoEntity>)(object)base.GetAllBySP("PKG_D_WORKSDETAIINFO.GETM_D_WORKSDETAIINFO", item, args );
			}
			else
			{
			    // For non-Oracle connections the procedure shares the method's name, and the
			    // result is cast through object in the same way as the Oracle branch.
			    return (List<D_WorksDetaiInfoEntity>)(object)base.GetAllBySP("GetD_WorksDetaiInfoCollection", item, args );
			}
        }
				
	}	
}
