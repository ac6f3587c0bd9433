/*
 * Maps apply info entity fields to columns and procedure parameters for three providers, and
 * routes single-row get, delete, insert, update and list calls to stored procedure names. The
 * constructor fills three mapping sets for each of SQL Server, Oracle and generic DbType. Each
 * data method checks whether the connection on dac is an OracleConnection. It then passes either a
 * package procedure name or a SQL procedure name, together with the entity, to a DBO helper. dac
 * must hold a connection before any data method runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class A_ApplyInfoDBOBase : DBO
	{
		public A_ApplyInfoDBOBase()
		{
			// Set 0 pairs each of the 15 field names with a column of the same name, ApplyID
			// included. Entries are in alphabetical order, and the final number is the size given
			// for that type: 8 for BigInt and the declared length for NVarChar.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("ApplayStatus", "ApplayStatus", @SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Applicant", "Applicant", @SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("ApplyCode", "ApplyCode", @SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("ApplyCompany", "ApplyCompany", @SqlDbType.NVarChar,256));
			SqlDBMapping[0].Add(new SqlDBMapping("ApplyID", "ApplyID", @SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", @SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", @SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Email", "Email", @SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("Fax", "Fax", @SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("Mobile", "Mobile", @SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("Phone", "Phone", @SqlDbType.NVarChar,128));
			SqlDBMapping[0].Add(new SqlDBMapping("PositionID", "PositionID", @SqlDbType.BigInt,8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", @SqlDbType.NVarChar,4000));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", @SqlDbType.DateTime,21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", @SqlDbType.BigInt,8));
			
			// Set 1 lists the other 14 fields under @-prefixed parameter names and leaves ApplyID
			// out; set 2 below holds ApplyID alone. A new column needs an entry in every set it
			// belongs to, for all three providers.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@ApplayStatus", "ApplayStatus", @SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Applicant", "Applicant", @SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@ApplyCode", "ApplyCode", @SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@ApplyCompany", "ApplyCompany", @SqlDbType.NVarChar,256));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", @SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", @SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Email", "Email", @SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@Fax", "Fax", @SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@Mobile", "Mobile", @SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@Phone", "Phone", @SqlDbType.NVarChar,128));
			SqlDBMapping[1].Add(new SqlDBMapping("@PositionID", "PositionID", @SqlDbType.BigInt,8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", @SqlDbType.NVarChar,4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", @SqlDbType.DateTime,21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", @SqlDbType.BigInt,8));
			
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@ApplyID", "ApplyID", @SqlDbType.BigInt, 8));
			
			// The Oracle sets mirror the SQL Server ones field for field, using OracleType.Number
			// where SQL Server uses BigInt and keeping the same sizes.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("ApplayStatus", "ApplayStatus", @OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Applicant", "Applicant", @OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("ApplyCode", "ApplyCode", @OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("ApplyCompany", "ApplyCompany", @OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("ApplyID", "ApplyID", @OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", @OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", @OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Email", "Email", @OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("Fax", "Fax", @OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("Mobile", "Mobile", @OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("Phone", "Phone", @OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("PositionID", "PositionID", @OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", @OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", @OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", @OracleType.Number, 8));
			
			OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names take a V_ prefix instead of @, so @Email becomes V_Email. The
			// second argument still names the entity property.
			OracleDBMapping[1].Add(new OracleDBMapping("V_ApplayStatus", "ApplayStatus", @OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Applicant", "Applicant", @OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ApplyCode", "ApplyCode", @OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ApplyCompany", "ApplyCompany", @OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", @OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", @OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Email", "Email", @OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Fax", "Fax", @OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Mobile", "Mobile", @OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Phone", "Phone", @OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PositionID", "PositionID", @OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", @OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", @OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", @OracleType.Number, 8));
			
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_ApplyID", "ApplyID", @OracleType.Number, 8));
			
			// The generic sets use DbType.Int64 and DbType.String. Unlike the other two providers,
			// set 1 here keeps the bare field names without any prefix.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("ApplayStatus", "ApplayStatus", @DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Applicant", "Applicant", @DbType.String, 256));
			DBMapping[0].Add(new DBMapping("ApplyCode", "ApplyCode", @DbType.String, 128));
			DBMapping[0].Add(new DBMapping("ApplyCompany", "ApplyCompany", @DbType.String, 256));
			DBMapping[0].Add(new DBMapping("ApplyID", "ApplyID", @DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", @DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", @DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Email", "Email", @DbType.String, 128));
			DBMapping[0].Add(new DBMapping("Fax", "Fax", @DbType.String, 128));
			DBMapping[0].Add(new DBMapping("Mobile", "Mobile", @DbType.String, 128));
			DBMapping[0].Add(new DBMapping("Phone", "Phone", @DbType.String, 128));
			DBMapping[0].Add(new DBMapping("PositionID", "PositionID", @DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Remark", "Remark", @DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("UpdateTime", "UpdateTime", @DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("UpdatorID", "UpdatorID", @DbType.Int64, 8));
			
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("ApplayStatus", "ApplayStatus", @DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Applicant", "Applicant", @DbType.String, 256));
			DBMapping[1].Add(new DBMapping("ApplyCode", "ApplyCode", @DbType.String, 128));
			DBMapping[1].Add(new DBMapping("ApplyCompany", "ApplyCompany", @DbType.String, 256));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", @DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", @DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Email", "Email", @DbType.String, 128));
			DBMapping[1].Add(new DBMapping("Fax", "Fax", @DbType.String, 128));
			DBMapping[1].Add(new DBMapping("Mobile", "Mobile", @DbType.String, 128));
			DBMapping[1].Add(new DBMapping("Phone", "Phone", @DbType.String, 128));
			DBMapping[1].Add(new DBMapping("PositionID", "PositionID", @DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Remark", "Remark", @DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("UpdateTime", "UpdateTime", @DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("UpdatorID", "UpdatorID", @DbType.Int64, 8));
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("ApplyID", "ApplyID", @DbType.Int64, 8));
		}
		
		/// <summary>
		/// Returns the same entity it passed to GetA_ApplyInfoEntity, so whatever the lookup writes
		/// into it is what the caller gets. Only EntityID is set beforehand.
		/// </summary>
		public virtual A_ApplyInfoEntity GetA_ApplyInfoEntityByID(string entityID)
		{
			A_ApplyInfoEntity item = new A_ApplyInfoEntity();
			item.EntityID = entityID;
			GetA_ApplyInfoEntity( item);
			return item;
		}
		public virtual void GetA_ApplyInfoEntity(A_ApplyInfoEntity item)
		{
			// IsAssignableFrom on the connection's runtime type is true when dac.conn is an
			// OracleConnection. Every other connection type, SqlConnection included, takes the
			// else branch. A null dac or dac.conn throws here before any procedure is named.
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.GetByKey( "PKG_A_APPLYINFO.GETS_A_APPLYINFO", item);
			}
			else
			{
				this.GetByKey( "GetA_ApplyInfoEntity", item);
			}
		}
		
		/// <summary>
		/// Builds a fresh entity holding only EntityID, so deletion by ID reuses the same
		/// entity-based path as RemoveA_ApplyInfoEntity.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			A_ApplyInfoEntity item = new A_ApplyInfoEntity();
			item.EntityID = entityID;
			RemoveA_ApplyInfoEntity( item);
		}
		public virtual void RemoveA_ApplyInfoEntity(A_ApplyInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.RemoveByKey("PKG_A_APPLYINFO.DEL_A_APPLYINFO",item);
			}
			else
			{
				this.RemoveByKey( "DeleteA_ApplyInfoEntity", item);
			}
		}
		/// <summary>
		/// Insert and update make the same two-way provider choice. The entity is handed over as
		/// is, so its fields must already hold the values to be written.
		/// </summary>
		public virtual void InsertA_ApplyInfoEntity(A_ApplyInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.InsertEntity("PKG_A_APPLYINFO.INS_A_APPLYINFO", item);
			}
			else
			{
				this.InsertEntity("InsertA_ApplyInfoEntity", item);
			}
		}

		public virtual void UpdateA_ApplyInfoEntity(A_ApplyInfoEntity item)
		{
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				this.UpdateByKey("PKG_A_APPLYINFO.UPD_A_APPLYINFO",item);
			}
			else
			{
				this.UpdateByKey("UpdateA_ApplyInfoEntity", item);
			}
		}
		
		
		
		
		/// <summary>
		/// Non-paged list query: args go unchanged to GetAllBySP with the provider's procedure
		/// name, and the result is cast to a typed list. A_ApplyInfoDBO overrides this method and
		/// falls back to it whenever args lack PageIndex.
		/// </summary>
		public virtual List<A_ApplyInfoEntity> GetA_ApplyInfoCollection(Dictionary<string,object> args)
		{
			A_ApplyInfoEntity item = new A_ApplyInfoEntity();
			if(dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
			{
				return (List<A_ApplyInfoEntity>)(base.GetAllBySP("PKG_A_APPLYINFO.GETM_A_APPLYINFO",item,args));
			}
			else
			{
				return (List<A_ApplyInfoEntity>)(base.GetAllBySP("GetA_ApplyInfoCollection", item, args));
			}
		
		}
		
		
	}
}
