/*
 * Maps the eleven columns of the setting table to entity properties and stored-procedure
 * parameters for three providers, and sends get, remove, insert, update and list calls to the
 * matching procedure. The constructor fills SqlDBMapping, OracleDBMapping and DBMapping. Each gets
 * a column-to-property set, a property-to-parameter set and an ID-to-parameter set. Each data
 * method then passes a procedure name and an entity to an inherited helper: GetByKey, RemoveByKey,
 * InsertEntity, UpdateByKey or GetAllBySP. Every data method reads dac.conn at call time, so dac
 * has to refer to a connected DataAccess before any of them runs, as the one-argument constructor
 * in D_SettingInfoDBO arranges.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// All data methods are virtual, so D_SettingInfoDBO or another subclass can override one while
	/// inheriting the mapping tables built here.
	/// </summary>
	public class D_SettingInfoDBOBase : DBO
	{
		 
		/// <summary>
		/// Builds the mapping tables per instance; the services create a new DBO for every call, so
		/// this runs on each service operation.
		/// </summary>
		public D_SettingInfoDBOBase()
		{
			// Each entry pairs a result column with the entity property of the same name, plus its
			// SQL Server type and size; all eleven columns appear, the key SettingID included.
			SqlDBMapping[(int)DBMappingType.ColumnToProperty] = new DBMappingCollection();
			// Every size is repeated in all three providers' sets, so changing one column's width
			// or type means editing each table's column, parameter and, for the key, ID lists.
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("CreateTime","CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("CreatorID","CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("IsEnabled","IsEnabled", SqlDbType.Bit, 1));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("Remark","Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("SettingCode","SettingCode", SqlDbType.NVarChar, 128));
			// SettingID is read back as a column but has no entry in the property-to-parameter
			// list below; it is bound only through the ID set.
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("SettingID","SettingID", SqlDbType.BigInt, 8));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("SettingName","SettingName", SqlDbType.NVarChar, 256));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("SettingType","SettingType", SqlDbType.BigInt, 8));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("UpdateTime","UpdateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("UpdatorID","UpdatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[(int)DBMappingType.ColumnToProperty].Add(new SqlDBMapping("ValueString","ValueString", SqlDbType.NVarChar, 256));
			// SQL Server parameter names take the @ prefix and cover the ten non-key properties.
			SqlDBMapping[(int)DBMappingType.PropertyToParameter] = new DBMappingCollection();
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@CreateTime","CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@CreatorID","CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@IsEnabled","IsEnabled", SqlDbType.Bit, 1));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@Remark","Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@SettingCode","SettingCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@SettingName","SettingName", SqlDbType.NVarChar, 256));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@SettingType","SettingType", SqlDbType.BigInt, 8));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@UpdateTime","UpdateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@UpdatorID","UpdatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[(int)DBMappingType.PropertyToParameter].Add(new SqlDBMapping("@ValueString","ValueString", SqlDbType.NVarChar, 256));
			// The ID set holds only the key, @SettingID as BigInt with size 8.
			SqlDBMapping[(int)DBMappingType.IDColumnToParameter] = new DBMappingCollection();
			SqlDBMapping[(int)DBMappingType.IDColumnToParameter].Add(new SqlDBMapping("@SettingID","SettingID", SqlDbType.BigInt, 8));
			// Oracle entries mirror the SQL Server ones with OracleType values: BigInt columns
			// become Number, and NVarChar stays NVarChar with the same sizes.
			OracleDBMapping[(int)DBMappingType.ColumnToProperty] = new DBMappingCollection();
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("CreateTime","CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("CreatorID","CreatorID", OracleType.Number, 8));
			// IsEnabled is a one-character Char in Oracle, where the SQL Server set uses Bit and
			// the generic set Boolean.
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("IsEnabled","IsEnabled", OracleType.Char, 1));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("Remark","Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("SettingCode","SettingCode", OracleType.NVarChar, 128));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("SettingID","SettingID", OracleType.Number, 8));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("SettingName","SettingName", OracleType.NVarChar, 256));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("SettingType","SettingType", OracleType.Number, 8));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("UpdateTime","UpdateTime", OracleType.DateTime, 21));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("UpdatorID","UpdatorID", OracleType.Number, 8));
			OracleDBMapping[(int)DBMappingType.ColumnToProperty].Add(new OracleDBMapping("ValueString","ValueString", OracleType.NVarChar, 256));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter] = new DBMappingCollection();
			// Oracle parameters use a V_ prefix instead of @, so for example the CreateTime
			// property binds to V_CreateTime.
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_CreateTime","CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_CreatorID","CreatorID", OracleType.Number, 8));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_IsEnabled","IsEnabled", OracleType.Char, 1));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_Remark","Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_SettingCode","SettingCode", OracleType.NVarChar, 128));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_SettingName","SettingName", OracleType.NVarChar, 256));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_SettingType","SettingType", OracleType.Number, 8));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_UpdateTime","UpdateTime", OracleType.DateTime, 21));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_UpdatorID","UpdatorID", OracleType.Number, 8));
			OracleDBMapping[(int)DBMappingType.PropertyToParameter].Add(new OracleDBMapping("V_ValueString","ValueString", OracleType.NVarChar, 256));
			OracleDBMapping[(int)DBMappingType.IDColumnToParameter] = new DBMappingCollection();
			OracleDBMapping[(int)DBMappingType.IDColumnToParameter].Add(new OracleDBMapping("V_SettingID","SettingID", OracleType.Number, 8));
			// Provider-neutral set using System.Data.DbType: BigInt maps to Int64, NVarChar to
			// String and Bit to Boolean.
			DBMapping[(int)DBMappingType.ColumnToProperty] = new DBMappingCollection();
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("CreateTime","CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("CreatorID","CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("IsEnabled","IsEnabled", System.Data.DbType.Boolean, 1));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("Remark","Remark", System.Data.DbType.String, 4000));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("SettingCode","SettingCode", System.Data.DbType.String, 128));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("SettingID","SettingID", System.Data.DbType.Int64, 8));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("SettingName","SettingName", System.Data.DbType.String, 256));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("SettingType","SettingType", System.Data.DbType.Int64, 8));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("UpdateTime","UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("UpdatorID","UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[(int)DBMappingType.ColumnToProperty].Add(new DBMapping("ValueString","ValueString", System.Data.DbType.String, 256));
			// Generic parameter names have no prefix and equal the property names, so SettingName
			// binds to a parameter called SettingName.
			DBMapping[(int)DBMappingType.PropertyToParameter] = new DBMappingCollection();
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("CreateTime","CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("CreatorID","CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("IsEnabled","IsEnabled", System.Data.DbType.Boolean, 1));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("Remark","Remark", System.Data.DbType.String, 4000));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("SettingCode","SettingCode", System.Data.DbType.String, 128));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("SettingName","SettingName", System.Data.DbType.String, 256));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("SettingType","SettingType", System.Data.DbType.Int64, 8));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("UpdateTime","UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("UpdatorID","UpdatorID", System.Data.DbType.Int64, 8));
			DBMapping[(int)DBMappingType.PropertyToParameter].Add(new DBMapping("ValueString","ValueString", System.Data.DbType.String, 256));
			DBMapping[(int)DBMappingType.IDColumnToParameter] = new DBMappingCollection();
			DBMapping[(int)DBMappingType.IDColumnToParameter].Add(new DBMapping("SettingID","SettingID", System.Data.DbType.Int64, 8));
		} 
		/// <summary>
		/// Wraps the ID in a blank entity without checking or parsing the string. It then returns
		/// that same object after GetD_SettingInfoEntity, so its remaining fields are whatever the
		/// lookup wrote into it.
		/// </summary>
		public virtual D_SettingInfoEntity GetD_SettingInfoEntityByID(string entityID)
		{
			D_SettingInfoEntity result = new D_SettingInfoEntity();
			result.EntityID = entityID;
			GetD_SettingInfoEntity(result);
			return result;
		}
		public virtual void GetD_SettingInfoEntity(D_SettingInfoEntity item)
		{
			// IsAssignableFrom on the connection's runtime type is true when that type is
			// OracleConnection, which selects the package-qualified procedure; any other
			// connection takes the plain name.
			if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// GETS_ is the package procedure for the single-row lookup, while the list method
				// uses GETM_.
				this.GetByKey("PKG_D_SETTINGINFO.GETS_D_SETTINGINFO" ,item);
			}
			else
			{
				this.GetByKey("GetD_SettingInfoEntity" ,item);
			}
			
		}

		/// <summary>
		/// Delete by ID only: a fresh entity carries just the key to RemoveD_SettingInfoEntity, so
		/// nothing needs to be loaded first.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			 D_SettingInfoEntity item = new D_SettingInfoEntity();
			 item.EntityID = entityID;
			RemoveD_SettingInfoEntity(item);
		}
		public virtual void RemoveD_SettingInfoEntity(D_SettingInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				this.RemoveByKey("PKG_D_SETTINGINFO.DEL_D_SETTINGINFO" ,item);
			}
			else
			{
				this.RemoveByKey("DeleteD_SettingInfoEntity" ,item);
			}
			
		}
		/// <summary>
		/// The whole entity goes to InsertEntity; none of the three property-to-parameter sets
		/// contains SettingID, so the key is not among the parameters they describe.
		/// </summary>
		public virtual void InsertD_SettingInfoEntity(D_SettingInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				this.InsertEntity("PKG_D_SETTINGINFO.INS_D_SETTINGINFO" ,item);
			}
			else
			{
				this.InsertEntity("InsertD_SettingInfoEntity" ,item);
			}
			
		}
		/// <summary>
		/// UpdateByKey gets the full entity; the ten non-key properties have parameter entries, and
		/// SettingID has its own entry in the ID set.
		/// </summary>
		public virtual void UpdateD_SettingInfoEntity(D_SettingInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				this.UpdateByKey("PKG_D_SETTINGINFO.UPD_D_SETTINGINFO" ,item);
			}
			else
			{
				this.UpdateByKey("UpdateD_SettingInfoEntity" ,item);
			}
			
		}
		/// <summary>
		/// The empty item is handed to GetAllBySP together with args, which pass through here
		/// unchanged and unchecked.
		/// </summary>
		public virtual List<D_SettingInfoEntity> GetD_SettingInfoCollection(Dictionary<string,object> args)
		{
			D_SettingInfoEntity item = new D_SettingInfoEntity();
			if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// Casting via object compiles whatever GetAllBySP's declared return type is; at
				// run time it throws InvalidCastException unless the returned object really is a
				// List<D_SettingInfoEntity>.
				return (List<D_SettingInfoEntity>)(object)this.GetAllBySP("PKG_D_SETTINGINFO.GETM_D_SETTINGINFO" ,item ,args);
			}
			else
			{
				return (List<D_SettingInfoEntity>)(object)this.GetAllBySP("GetD_SettingInfoCollection" ,item ,args);
			}
			
		}
	}
}
