/*
 * Maps works-detail deal rows between entities and stored procedures for three kinds of provider.
 * The base constructor fills three parameter-mapping sets for each provider: SQL Server, Oracle,
 * and a generic DbType set labelled MySQL. Each operation checks the runtime type of the
 * connection and calls an Oracle package procedure when it is an OracleConnection, or a plainly
 * named procedure otherwise. The derived class only adds a constructor that takes a DataAccess and
 * inherits everything else.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Data;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	#region base

	/// <summary>
	/// For every provider, index 0 lists all ten columns including DealID, index 1 lists all of
	/// them except DealID, and index 2 lists DealID alone.
	/// </summary>
	public class D_WorksDetailDealInfoDBOBase:DBO
	{
         public D_WorksDetailDealInfoDBOBase():
             base()
		{
			//SQLSERVER
			SqlDBMapping[0] =new DBMappingCollection();
			// Set 0 uses the bare column name as both the parameter name and the property name.
			// Sizes are 8 for the BigInt columns and the text length for the NVarChar ones, so
			// ChangeDesc allows 1024 characters and Remark 4000.
			SqlDBMapping[0].Add(new SqlDBMapping("AfterStatus" , "AfterStatus" , SqlDbType.BigInt , 8));
			SqlDBMapping[0].Add(new SqlDBMapping("BeforeStatus" , "BeforeStatus" , SqlDbType.BigInt , 8));
			SqlDBMapping[0].Add(new SqlDBMapping("ChangeDesc" , "ChangeDesc" , SqlDbType.NVarChar , 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime" , "CreateTime" , SqlDbType.DateTime , 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID" , "CreatorID" , SqlDbType.BigInt , 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorType" , "CreatorType" , SqlDbType.BigInt , 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DealCode" , "DealCode" , SqlDbType.NVarChar , 128));
			SqlDBMapping[0].Add(new SqlDBMapping("DealID" , "DealID" , SqlDbType.BigInt , 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DetailID" , "DetailID" , SqlDbType.BigInt , 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark" , "Remark" , SqlDbType.NVarChar , 4000));
          	//SQLSERVER
			SqlDBMapping[1] =new DBMappingCollection();
			// SQL Server parameter names carry the @ prefix and map to the same entity property.
			// DealID is left out of this set.
			SqlDBMapping[1].Add(new SqlDBMapping("@AfterStatus" , "AfterStatus" , SqlDbType.BigInt , 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@BeforeStatus" , "BeforeStatus" , SqlDbType.BigInt , 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@ChangeDesc" , "ChangeDesc" , SqlDbType.NVarChar , 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime" , "CreateTime" , SqlDbType.DateTime , 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID" , "CreatorID" , SqlDbType.BigInt , 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType" , "CreatorType" , SqlDbType.BigInt , 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DealCode" , "DealCode" , SqlDbType.NVarChar , 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@DetailID" , "DetailID" , SqlDbType.BigInt , 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark" , "Remark" , SqlDbType.NVarChar , 4000));
          	//SQLSERVER
			SqlDBMapping[2] =new DBMappingCollection();
			// Key-only set with the single DealID parameter.
			SqlDBMapping[2].Add(new SqlDBMapping("@DealID" , "DealID" , SqlDbType.BigInt , 8));
			
          	//ORACLE
			OracleDBMapping[0] =new DBMappingCollection();
			// Oracle uses OracleType.Number for the integer columns that SQL Server types as
			// BigInt.
			OracleDBMapping[0].Add(new OracleDBMapping("AfterStatus" , "AfterStatus" , OracleType.Number , 8));
			OracleDBMapping[0].Add(new OracleDBMapping("BeforeStatus" , "BeforeStatus" , OracleType.Number , 8));
			OracleDBMapping[0].Add(new OracleDBMapping("ChangeDesc" , "ChangeDesc" , OracleType.NVarChar , 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime" , "CreateTime" , OracleType.DateTime , 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID" , "CreatorID" , OracleType.Number , 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType" , "CreatorType" , OracleType.Number , 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DealCode" , "DealCode" , OracleType.NVarChar , 128));
			OracleDBMapping[0].Add(new OracleDBMapping("DealID" , "DealID" , OracleType.Number , 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DetailID" , "DetailID" , OracleType.Number , 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark" , "Remark" , OracleType.NVarChar , 4000));
          	//ORACLE
			OracleDBMapping[1] =new DBMappingCollection();
			// Oracle parameter names use a V_ prefix instead of @, with the same DealID-free
			// membership as SQL Server set 1.
			OracleDBMapping[1].Add(new OracleDBMapping("V_AfterStatus" , "AfterStatus" , OracleType.Number , 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_BeforeStatus" , "BeforeStatus" , OracleType.Number , 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ChangeDesc" , "ChangeDesc" , OracleType.NVarChar , 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime" , "CreateTime" , OracleType.DateTime , 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID" , "CreatorID" , OracleType.Number , 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType" , "CreatorType" , OracleType.Number , 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DealCode" , "DealCode" , OracleType.NVarChar , 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DetailID" , "DetailID" , OracleType.Number , 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark" , "Remark" , OracleType.NVarChar , 4000));
          	//ORACLE
			OracleDBMapping[2] =new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_DealID" , "DealID" , OracleType.Number , 8));
			
          	//MYSQL
			DBMapping[0] =new DBMappingCollection();
			// The generic set maps integers to DbType.Int64 and text to DbType.String. Unlike the
			// other providers, its set 1 names carry no prefix.
			DBMapping[0].Add(new DBMapping("AfterStatus" , "AfterStatus" , DbType.Int64 , 8));
			DBMapping[0].Add(new DBMapping("BeforeStatus" , "BeforeStatus" , DbType.Int64 , 8));
			DBMapping[0].Add(new DBMapping("ChangeDesc" , "ChangeDesc" , DbType.String , 1024));
			DBMapping[0].Add(new DBMapping("CreateTime" , "CreateTime" , DbType.DateTime , 21));
			DBMapping[0].Add(new DBMapping("CreatorID" , "CreatorID" , DbType.Int64 , 8));
			DBMapping[0].Add(new DBMapping("CreatorType" , "CreatorType" , DbType.Int64 , 8));
			DBMapping[0].Add(new DBMapping("DealCode" , "DealCode" , DbType.String , 128));
			DBMapping[0].Add(new DBMapping("DealID" , "DealID" , DbType.Int64 , 8));
			DBMapping[0].Add(new DBMapping("DetailID" , "DetailID" , DbType.Int64 , 8));
			DBMapping[0].Add(new DBMapping("Remark" , "Remark" , DbType.String , 4000));
            //MYSQL
			DBMapping[1] =new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("AfterStatus" , "AfterStatus" , DbType.Int64 , 8));
			DBMapping[1].Add(new DBMapping("BeforeStatus" , "BeforeStatus" , DbType.Int64 , 8));
			DBMapping[1].Add(new DBMapping("ChangeDesc" , "ChangeDesc" , DbType.String , 1024));
			DBMapping[1].Add(new DBMapping("CreateTime" , "CreateTime" , DbType.DateTime , 21));
			DBMapping[1].Add(new DBMapping("CreatorID" , "CreatorID" , DbType.Int64 , 8));
			DBMapping[1].Add(new DBMapping("CreatorType" , "CreatorType" , DbType.Int64 , 8));
			DBMapping[1].Add(new DBMapping("DealCode" , "DealCode" , DbType.String , 128));
			DBMapping[1].Add(new DBMapping("DetailID" , "DetailID" , DbType.Int64 , 8));
			DBMapping[1].Add(new DBMapping("Remark" , "Remark" , DbType.String , 4000));
            //MYSQL
			DBMapping[2] =new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("DealID" , "DealID" , DbType.Int64 , 8));
			
		}
        
		//根据实体ID获取相关实体
		public virtual D_WorksDetailDealInfoEntity GetD_WorksDetailDealInfoEntityByID(string entityID)
		{
			// Builds a fresh entity carrying only the ID and returns it after the key lookup, so
			// callers need no entity of their own.
			D_WorksDetailDealInfoEntity item=new D_WorksDetailDealInfoEntity();
            item.EntityID = entityID;
			this.GetD_WorksDetailDealInfoEntity(item);
            return item;
		}
		
		//获取相关实体
		public virtual void GetD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item)
		{
			// On an OracleConnection the package procedure is called, and on other connections,
			// such as a SqlConnection, the plain name is used. dac and dac.conn must be set before
			// any operation, otherwise this check throws NullReferenceException.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.GetByKey("PKG_D_WORKSDETAILDEALINFO.GETS_D_WORKSDETAILDEALINFO",item);
			}
			else
			{
				this.GetByKey("GetD_WorksDetailDealInfoEntity",item);
			}			
		}
		
		
		//删除相关实体
		public virtual void RemoveEntityByID(string entityID)
		{
			D_WorksDetailDealInfoEntity item=new D_WorksDetailDealInfoEntity();
            item.EntityID = entityID;
			this.RemoveD_WorksDetailDealInfoEntity(item);
		}
		
		//删除相关实体
		public virtual void RemoveD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item)
		{
			// RemoveByKey drives the delete from item, so EntityID must be set before this is
			// called, as RemoveEntityByID does.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.RemoveByKey("PKG_D_WORKSDETAILDEALINFO.DEL_D_WORKSDETAILDEALINFO",item);
			}
			else
			{
				this.RemoveByKey("DeleteD_WorksDetailDealInfoEntity",item);
			}			
		}
		
		//插入相关实体
		public virtual void InsertD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item)
		{
			// The provider check is repeated on every call rather than stored, so replacing
			// dac.conn between calls changes which procedure runs.
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.InsertEntity("PKG_D_WORKSDETAILDEALINFO.INS_D_WORKSDETAILDEALINFO",item);
			}
			else
			{
				this.InsertEntity("InsertD_WorksDetailDealInfoEntity",item);
			}			
		}
		
		//更新相关实体
		public virtual void UpdateD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.UpdateByKey("PKG_D_WORKSDETAILDEALINFO.UPD_D_WORKSDETAILDEALINFO",item);
			}
			else
			{
				this.UpdateByKey("UpdateD_WorksDetailDealInfoEntity",item);
			}			
		}
		
		//获取实体集合
		public virtual List< D_WorksDetailDealInfoEntity> GetD_WorksDetailDealInfoCollection(Dictionary<string, object> args)
		{
			 // An empty entity is passed along with args to GetAllBySP. Unlike the works-detail
			 // DBO, no key in args selects another procedure here, so every filter goes to the one
			 // collection procedure for the provider.
			 D_WorksDetailDealInfoEntity entity=new D_WorksDetailDealInfoEntity();
			if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				return (List<D_WorksDetailDealInfoEntity>)this.GetAllBySP("PKG_D_WORKSDETAILDEALINFO.GETM_D_WORKSDETAILDEALINFO", entity, args);      
			}
			else
			{
				return (List<D_WorksDetailDealInfoEntity>)this.GetAllBySP("GetD_WorksDetailDealInfoCollection", entity, args);      
			}				
		}

	}
	#endregion

	#region
	/// <summary>
	/// Adds only construction; every operation is inherited from the base class.
	/// </summary>
	public class D_WorksDetailDealInfoDBO:D_WorksDetailDealInfoDBOBase
	{
         public D_WorksDetailDealInfoDBO():base()
		{
		}
        
		/// <summary>
		/// No base constructor is named, so C# runs the parameterless base constructor first, which
		/// builds all mapping sets before dac is stored.
		/// </summary>
		public D_WorksDetailDealInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
	}
	#endregion

}
