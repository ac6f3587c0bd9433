/*
 * Sets up parameter mappings for three providers and runs the create, read, update, delete and
 * list operations on detail rows by handing a stored procedure name and an entity to inherited
 * helpers. The constructor fills three mapping families (SQL Server, Oracle and provider-neutral),
 * each with three numbered sets. Each entity-level operation checks the runtime type of dac.conn:
 * an OracleConnection gets a procedure in the PKG_D_ORDEREVALUATIONDETAIL package, and any other
 * connection gets a standalone procedure. The ByID helpers build an entity carrying only EntityID
 * and forward it to the entity overloads.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Data.Common;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
	/// D_OrderEvaluationDetail数据访问类基类
	/// </summary>
    public class D_OrderEvaluationDetailDBOBase : DBO
	{
		/// <summary>
		/// Indexes 0, 1 and 2 hold the same field list in every family: set 0 has all eight fields,
		/// set 1 has the seven fields other than DetailID, and set 2 has DetailID alone. A new
		/// field therefore belongs at the same index in each family to keep them matching. dac is
		/// not assigned here, yet every method below reads dac.conn.
		/// </summary>
		public D_OrderEvaluationDetailDBOBase()
		{		
					  
			//StoreProcedure 参数列表
			SqlDBMapping[0] = new DBMappingCollection();


			// In every entry the second argument repeats the field name, while the first argument
			// varies by set and provider, followed by the provider type and size.
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
						
						SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
						
						SqlDBMapping[0].Add(new SqlDBMapping("CreatorType","CreatorType",SqlDbType.BigInt,8));
						
						SqlDBMapping[0].Add(new SqlDBMapping("DetailCode","DetailCode",SqlDbType.NVarChar,128));
						
						SqlDBMapping[0].Add(new SqlDBMapping("DetailID","DetailID",SqlDbType.BigInt,8));
						
						SqlDBMapping[0].Add(new SqlDBMapping("EvaluationCatalog","EvaluationCatalog",SqlDbType.BigInt,8));
						
						SqlDBMapping[0].Add(new SqlDBMapping("EvaluationID","EvaluationID",SqlDbType.BigInt,8));
						
						SqlDBMapping[0].Add(new SqlDBMapping("Star","Star",SqlDbType.Float,8));
						
			
			// Set 1 prefixes each name with @ and leaves out DetailID.
			SqlDBMapping[1] = new DBMappingCollection();

					
					
					SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
					
					SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
					
					SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType","CreatorType",SqlDbType.BigInt,8));
					
					SqlDBMapping[1].Add(new SqlDBMapping("@DetailCode","DetailCode",SqlDbType.NVarChar,128));
					
					SqlDBMapping[1].Add(new SqlDBMapping("@EvaluationCatalog","EvaluationCatalog",SqlDbType.BigInt,8));
					
					SqlDBMapping[1].Add(new SqlDBMapping("@EvaluationID","EvaluationID",SqlDbType.BigInt,8));
					
					SqlDBMapping[1].Add(new SqlDBMapping("@Star","Star",SqlDbType.Float,8));
					

			
			// Set 2 carries only DetailID, the one field left out of set 1.
			SqlDBMapping[2] = new DBMappingCollection();
			
					
					SqlDBMapping[2].Add(new SqlDBMapping("@DetailID","DetailID",SqlDbType.BigInt,8));
					
			//Oracle StoreProcedure 参数列表
			OracleDBMapping[0] = new DBMappingCollection();


			// The Oracle family keeps the same field order and sizes but maps every integer field,
			// and Star, to OracleType.Number.
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
			
						
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
			
						
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorType","CreatorType",OracleType.Number,8));
			
						
			OracleDBMapping[0].Add(new OracleDBMapping("DetailCode","DetailCode",OracleType.NVarChar,128));
			
						
			OracleDBMapping[0].Add(new OracleDBMapping("DetailID","DetailID",OracleType.Number,8));
			
						
			OracleDBMapping[0].Add(new OracleDBMapping("EvaluationCatalog","EvaluationCatalog",OracleType.Number,8));
			
						
			OracleDBMapping[0].Add(new OracleDBMapping("EvaluationID","EvaluationID",OracleType.Number,8));
			
						
			OracleDBMapping[0].Add(new OracleDBMapping("Star","Star",OracleType.Number,8));
			

			
			OracleDBMapping[1] = new DBMappingCollection();

			

			// Oracle parameter names take a V_ prefix where the SQL Server names take @.
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
			
			
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
			
			
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType","CreatorType",OracleType.Number,8));
			
			
			OracleDBMapping[1].Add(new OracleDBMapping("V_DetailCode","DetailCode",OracleType.NVarChar,128));
			
			
			OracleDBMapping[1].Add(new OracleDBMapping("V_EvaluationCatalog","EvaluationCatalog",OracleType.Number,8));
			
			
			OracleDBMapping[1].Add(new OracleDBMapping("V_EvaluationID","EvaluationID",OracleType.Number,8));
			
			
			OracleDBMapping[1].Add(new OracleDBMapping("V_Star","Star",OracleType.Number,8));
			
			
			
			OracleDBMapping[2] = new DBMappingCollection();

			
			OracleDBMapping[2].Add(new OracleDBMapping("V_DetailID","DetailID",OracleType.Number,8));
			
				
			// The provider-neutral family uses unprefixed names in all three sets, with Int64 for
			// the integer fields, String for DetailCode and Decimal for Star, where the SQL Server
			// family uses Float.
			DBMapping[0] = new DBMappingCollection();


			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			
						
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			
						
			DBMapping[0].Add(new DBMapping("CreatorType","CreatorType",DbType.Int64,8));
			
						
			DBMapping[0].Add(new DBMapping("DetailCode","DetailCode",DbType.String,128));
			
						
			DBMapping[0].Add(new DBMapping("DetailID","DetailID",DbType.Int64,8));
			
						
			DBMapping[0].Add(new DBMapping("EvaluationCatalog","EvaluationCatalog",DbType.Int64,8));
			
						
			DBMapping[0].Add(new DBMapping("EvaluationID","EvaluationID",DbType.Int64,8));
			
						
			DBMapping[0].Add(new DBMapping("Star","Star",DbType.Decimal,8));
			

			
			DBMapping[1] = new DBMappingCollection();

			

			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			
			
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			
			
			DBMapping[1].Add(new DBMapping("CreatorType","CreatorType",DbType.Int64,8));
			
			
			DBMapping[1].Add(new DBMapping("DetailCode","DetailCode",DbType.String,128));
			
			
			DBMapping[1].Add(new DBMapping("EvaluationCatalog","EvaluationCatalog",DbType.Int64,8));
			
			
			DBMapping[1].Add(new DBMapping("EvaluationID","EvaluationID",DbType.Int64,8));
			
			
			DBMapping[1].Add(new DBMapping("Star","Star",DbType.Decimal,8));
			
			
			
			DBMapping[2] = new DBMappingCollection();

			
			DBMapping[2].Add(new DBMapping("DetailID","DetailID",DbType.Int64,8));
			
		}
				
        /// <summary>
        /// Builds a blank entity holding only the key and returns that same instance once the
        /// lookup has acted on it, so this method itself never returns null.
        /// </summary>
        public virtual D_OrderEvaluationDetailEntity GetD_OrderEvaluationDetailEntityByID( string entityID)
        {
            D_OrderEvaluationDetailEntity item = new D_OrderEvaluationDetailEntity();
            
            item.EntityID = entityID;
            this.GetD_OrderEvaluationDetailEntity(item);
            return item;
        }
        
		public virtual void GetD_OrderEvaluationDetailEntity(D_OrderEvaluationDetailEntity item)
		{
			// IsAssignableFrom on the runtime connection type is true when the connection is an
			// OracleConnection, which selects the package procedure; any other provider falls
			// through to the standalone name.
			if( dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) )
			{
				base.GetByKey("PKG_D_ORDEREVALUATIONDETAIL.GETS_D_ORDEREVALUATIONDETAIL",item);
			}
			else
			{
				base.GetByKey("GetD_OrderEvaluationDetailEntity",item);
			}
			
		}
		
		/// <summary>
		/// The entity handed to the removal carries nothing but EntityID.
		/// </summary>
		public virtual void RemoveEntityByID( string entityID)
        {
			D_OrderEvaluationDetailEntity item = new D_OrderEvaluationDetailEntity();
            
            item.EntityID = entityID;
            this.RemoveD_OrderEvaluationDetailEntity(item);
        }
		
		public virtual void RemoveD_OrderEvaluationDetailEntity(D_OrderEvaluationDetailEntity item)
		{
			if( dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) )
			{
				base.RemoveByKey("PKG_D_ORDEREVALUATIONDETAIL.DEL_D_ORDEREVALUATIONDETAIL",item);
			}
			else
			{
            	base.RemoveByKey("DeleteD_OrderEvaluationDetailEntity",item);			
			}
		}
        
        /// <summary>
        /// Insert and update pass the whole entity to the inherited helpers and make the same
        /// Oracle-or-other choice as the lookup.
        /// </summary>
        public virtual void InsertD_OrderEvaluationDetailEntity( D_OrderEvaluationDetailEntity item )
		{
			if( dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) )
			{
				base.InsertEntity("PKG_D_ORDEREVALUATIONDETAIL.INS_D_ORDEREVALUATIONDETAIL",item);
			}
			else
			{
				base.InsertEntity("InsertD_OrderEvaluationDetailEntity",item);
			}
			
		}
		
		public virtual void UpdateD_OrderEvaluationDetailEntity( D_OrderEvaluationDetailEntity item)
		{
			if( dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) )
			{
				base.UpdateByKey("PKG_D_ORDEREVALUATIONDETAIL.UPD_D_ORDEREVALUATIONDETAIL",item);
			}
			else
			{
				base.UpdateByKey("UpdateD_OrderEvaluationDetailEntity",item);
			}
			
		}
		
		public virtual List<D_OrderEvaluationDetailEntity> GetD_OrderEvaluationDetailCollection(Dictionary<string,object> args)
        {
			D_OrderEvaluationDetailEntity info = new D_OrderEvaluationDetailEntity();
			// An empty entity is passed alongside args, and the result is cast with as, so a
			// return value that is not a List of detail entities becomes null rather than
			// throwing.
			if( dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) )
			{
				return base.GetAllBySP("PKG_D_ORDEREVALUATIONDETAIL.GETM_D_ORDEREVALUATIONDETAIL", info, args) as List<D_OrderEvaluationDetailEntity> ;
			}
			else
			{
				return base.GetAllBySP("GetD_OrderEvaluationDetailCollection", info, args) as List<D_OrderEvaluationDetailEntity> ;
			}
            
        }
		
    }
}
