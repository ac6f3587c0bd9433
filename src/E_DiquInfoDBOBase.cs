/*
 * Maps region-info rows and procedure parameters between E_DiquInfoEntity and the database, and
 * runs get, remove, insert, update and list operations through the DBO base. The constructor fills
 * three mapping sets, one for SQL Server, one for Oracle and one generic DbType set, each with
 * slot 0 for all ten columns, slot 1 for the nine fields other than DiquID and slot 2 for DiquID
 * alone. Each operation tests the runtime type of dac.conn and passes either an Oracle package
 * procedure name or a SQL Server procedure name to the matching base call, together with the
 * entity.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{	
  /// <summary>
  /// <p>业务实体</p>
  /// </summary>
  public class E_DiquInfoDBOBase : BelriFen.FrameWork.DAService.DBO
  {
		
		
		public E_DiquInfoDBOBase()
		{
		  
		  #region SQLDBMapping
		  // Each entry pairs a database-side name (column or parameter) with the entity field
		  // name, then a provider type and a size; all three sets list the same fields in the same
		  // slots and order.
		  this.SqlDBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Code","Code",System.Data.SqlDbType.NVarChar,128));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("DiquID","DiquID",System.Data.SqlDbType.BigInt,8));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("DiquName","DiquName",System.Data.SqlDbType.NVarChar,256));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("IsChild","IsChild",System.Data.SqlDbType.Bit,1));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("IsEnable","IsEnable",System.Data.SqlDbType.Bit,1));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("ParentID","ParentID",System.Data.SqlDbType.BigInt,8));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
		  this.SqlDBMapping[0].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("TreeCode","TreeCode",System.Data.SqlDbType.NVarChar,128));
		  // SQL Server parameter names take an @ prefix while naming the same entity fields as
		  // slot 0; DiquID is left out here and appears alone in slot 2.
		  this.SqlDBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Code","Code",System.Data.SqlDbType.NVarChar,128));
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreateTime","CreateTime",System.Data.SqlDbType.DateTime,21));
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@CreatorID","CreatorID",System.Data.SqlDbType.BigInt,8));
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@DiquName","DiquName",System.Data.SqlDbType.NVarChar,256));
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@IsChild","IsChild",System.Data.SqlDbType.Bit,1));
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@IsEnable","IsEnable",System.Data.SqlDbType.Bit,1));
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@ParentID","ParentID",System.Data.SqlDbType.BigInt,8));
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@Remark","Remark",System.Data.SqlDbType.NVarChar,4000));
		  this.SqlDBMapping[1].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@TreeCode","TreeCode",System.Data.SqlDbType.NVarChar,128));
		  this.SqlDBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.SqlDBMapping[2].Add(new BelriFen.FrameWork.DAService.SqlDBMapping("@DiquID","DiquID",System.Data.SqlDbType.BigInt,8));
		  #endregion
		  #region OracleDBMapping
		  // Oracle mirrors the SQL Server layout but prefixes parameters with V_, uses Number for
		  // the BigInt fields and Char of length 1 for the two Bit flags IsChild and IsEnable.
		  this.OracleDBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Code","Code",System.Data.OracleClient.OracleType.NVarChar,128));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("DiquID","DiquID",System.Data.OracleClient.OracleType.Number,8));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("DiquName","DiquName",System.Data.OracleClient.OracleType.NVarChar,256));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("IsChild","IsChild",System.Data.OracleClient.OracleType.Char,1));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("IsEnable","IsEnable",System.Data.OracleClient.OracleType.Char,1));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("ParentID","ParentID",System.Data.OracleClient.OracleType.Number,8));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
		  this.OracleDBMapping[0].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("TreeCode","TreeCode",System.Data.OracleClient.OracleType.NVarChar,128));
		  this.OracleDBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Code","Code",System.Data.OracleClient.OracleType.NVarChar,128));
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21));
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8));
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_DiquName","DiquName",System.Data.OracleClient.OracleType.NVarChar,256));
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_IsChild","IsChild",System.Data.OracleClient.OracleType.Char,1));
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_IsEnable","IsEnable",System.Data.OracleClient.OracleType.Char,1));
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_ParentID","ParentID",System.Data.OracleClient.OracleType.Number,8));
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000));
		  this.OracleDBMapping[1].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_TreeCode","TreeCode",System.Data.OracleClient.OracleType.NVarChar,128));
		  this.OracleDBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.OracleDBMapping[2].Add(new BelriFen.FrameWork.DAService.OracleDBMapping("V_DiquID","DiquID",System.Data.OracleClient.OracleType.Number,8));
		  #endregion
		  #region DBMapping
		  // Generic DbType set: names carry no prefix in any slot, Int64 stands in for BigInt and
		  // Boolean for the two flags.
		  this.DBMapping[0] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Code","Code",System.Data.DbType.String,128));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("DiquID","DiquID",System.Data.DbType.Int64,8));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("DiquName","DiquName",System.Data.DbType.String,256));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("IsChild","IsChild",System.Data.DbType.Boolean,1));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("IsEnable","IsEnable",System.Data.DbType.Boolean,1));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("ParentID","ParentID",System.Data.DbType.Int64,8));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark","Remark",System.Data.DbType.String,4000));
		  this.DBMapping[0].Add(new BelriFen.FrameWork.DAService.DBMapping("TreeCode","TreeCode",System.Data.DbType.String,128));
		  this.DBMapping[1] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Code","Code",System.Data.DbType.String,128));
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21));
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8));
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("DiquName","DiquName",System.Data.DbType.String,256));
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("IsChild","IsChild",System.Data.DbType.Boolean,1));
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("IsEnable","IsEnable",System.Data.DbType.Boolean,1));
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("ParentID","ParentID",System.Data.DbType.Int64,8));
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("Remark","Remark",System.Data.DbType.String,4000));
		  this.DBMapping[1].Add(new BelriFen.FrameWork.DAService.DBMapping("TreeCode","TreeCode",System.Data.DbType.String,128));
		  this.DBMapping[2] = new BelriFen.FrameWork.DAService.DBMappingCollection();
		  this.DBMapping[2].Add(new BelriFen.FrameWork.DAService.DBMapping("DiquID","DiquID",System.Data.DbType.Int64,8));
		  #endregion
		}
	
		//method
		public virtual E_DiquInfoEntity GetE_DiquInfoEntityByID(string entityID)
        {
            // GetE_DiquInfoEntity returns nothing, so whatever the lookup produces reaches the
            // caller only through this instance, which starts with just EntityID set.
            E_DiquInfoEntity item = new E_DiquInfoEntity();
            item.EntityID = entityID;
            GetE_DiquInfoEntity(item);
            return item;
        }
		public virtual void GetE_DiquInfoEntity(E_DiquInfoEntity item)
		{
			// IsAssignableFrom is true when the connection's runtime type is OracleConnection or
			// one of its base types; a SqlConnection or any other provider takes the else branch.
			// A null dac or conn throws NullReferenceException here.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection))){
			  // Oracle procedures live in the PKG_E_DIQUINFO package; GETS is used for this
			  // single-row read and GETM for the collection below.
			  GetByKey("PKG_E_DIQUINFO.GETS_E_DIQUINFO",item);
			}else{
			  GetByKey("GetE_DiquInfoEntity",item);
			};
		}
		public virtual void RemoveEntityByID(string entityID)
        {
            // Builds an entity with only EntityID set and removes it through the same provider
            // check as RemoveE_DiquInfoEntity.
            E_DiquInfoEntity item = new E_DiquInfoEntity();
            item.EntityID = entityID;
            RemoveE_DiquInfoEntity(item);
        }
		public virtual void RemoveE_DiquInfoEntity(E_DiquInfoEntity item)
		{
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection))){
			  RemoveByKey("PKG_E_DIQUINFO.DEL_E_DIQUINFO",item);
			}else{
			  RemoveByKey("DeleteE_DiquInfoEntity",item);
			};
		}
		public virtual void InsertE_DiquInfoEntity(E_DiquInfoEntity item)
		{
			// Only one of the two procedure names is used per call, chosen by the connection type,
			// so a database needs only the one matching its provider.
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection))){
			  InsertEntity("PKG_E_DIQUINFO.INS_E_DIQUINFO",item);
			}else{
			  InsertEntity("InsertE_DiquInfoEntity",item);
			};
		}
		public virtual void UpdateE_DiquInfoEntity(E_DiquInfoEntity item)
		{
			if(this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection))){
			  UpdateByKey("PKG_E_DIQUINFO.UPD_E_DIQUINFO",item);
			}else{
			  UpdateByKey("UpdateE_DiquInfoEntity",item);
			};
		}
    
        //collection
        public virtual List<E_DiquInfoEntity> GetE_DiquInfoCollection(Dictionary<string, object> args)
        {
            // E_DiquInfoDBO overrides this method, so calls on an E_DiquInfoDBO instance never
            // reach these provider-specific names; item is a fresh empty entity passed along with
            // args.
            E_DiquInfoEntity item = new E_DiquInfoEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The cast requires GetAllBySP to return a List<E_DiquInfoEntity>; any other
                // runtime type throws InvalidCastException, while null passes through as null.
                return (List<E_DiquInfoEntity>)this.GetAllBySP("PKG_E_DIQUINFO.GETM_E_DIQUINFO", item, args);
            }
            else
            {
                return (List<E_DiquInfoEntity>)this.GetAllBySP("GetE_DiquInfoCollection", item, args);
            }
        }
      }
}
