/*
 * Data-access object for the password-answer records. The constructor fills three numbered mapping
 * slots for each of three forms: SQL Server, Oracle and a generic DbType form. Each public method
 * picks a stored procedure name by connection type and hands it, with the entity, to an inherited
 * DBO helper. Every operation reads this.dac.conn, so dac must already be set, as the
 * E_GetPasswordAnswerDBO(DataAccess) constructor does. Oracle connections get names inside the
 * PKG_E_GETPASSWORDANSWER package; any other connection gets a plain procedure name. The two ByID
 * methods only wrap an ID in a fresh entity and delegate to the overloads that take an entity.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Security.Cryptography;
using System.Reflection;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
#endregion
namespace BelriFen.Obrenix.BusinessImplement{
	public class E_GetPasswordAnswerDBOBase : DBO
	{
		/// <summary>
		/// All three forms use the same slot layout. Slot 0 lists all ten columns, including
		/// AnswerID. Slot 1 lists nine named parameters and leaves out AnswerID. Slot 2 holds
		/// AnswerID alone. The second argument is the same property name in every form; the first
		/// is the column or parameter name as each form spells it.
		/// </summary>
		public E_GetPasswordAnswerDBOBase()
		{
			#region SqlDBMapping

			// Slot 0 pairs bare column names with properties of the same name. The size argument
			// is written in hex: 0x80 is 128, 0x100 is 256, 0x400 is 1024 and 0xfa0 is 4000. The
			// four BigInt ID columns use 8.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping(@"Answer", @"Answer", SqlDbType.NVarChar, 0x100));
			SqlDBMapping[0].Add(new SqlDBMapping(@"AnswerID", @"AnswerID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping(@"Code", @"Code", SqlDbType.NVarChar, 0x80));
			SqlDBMapping[0].Add(new SqlDBMapping(@"CreateTime", @"CreateTime", SqlDbType.DateTime, 0x15));
			SqlDBMapping[0].Add(new SqlDBMapping(@"CreatorID", @"CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping(@"CustomerID", @"CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping(@"Keyword", @"Keyword", SqlDbType.NVarChar, 0x400));
			SqlDBMapping[0].Add(new SqlDBMapping(@"Question", @"Question", SqlDbType.NVarChar, 0x400));
			SqlDBMapping[0].Add(new SqlDBMapping(@"QuestionID", @"QuestionID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping(@"Remark", @"Remark", SqlDbType.NVarChar, 0xfa0));

			// SQL Server parameter names carry the @ prefix. AnswerID appears in slots 0 and 2 but
			// not here, so a change to that column touches both of those slots.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping(@"@Answer", @"Answer", SqlDbType.NVarChar, 0x100));
			SqlDBMapping[1].Add(new SqlDBMapping(@"@Code", @"Code", SqlDbType.NVarChar, 0x80));
			SqlDBMapping[1].Add(new SqlDBMapping(@"@CreateTime", @"CreateTime", SqlDbType.DateTime, 0x15));
			SqlDBMapping[1].Add(new SqlDBMapping(@"@CreatorID", @"CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping(@"@CustomerID", @"CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping(@"@Keyword", @"Keyword", SqlDbType.NVarChar, 0x400));
			SqlDBMapping[1].Add(new SqlDBMapping(@"@Question", @"Question", SqlDbType.NVarChar, 0x400));
			SqlDBMapping[1].Add(new SqlDBMapping(@"@QuestionID", @"QuestionID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping(@"@Remark", @"Remark", SqlDbType.NVarChar, 0xfa0));

			// Slot 2 maps only @AnswerID to the AnswerID property.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping(@"@AnswerID", @"AnswerID", SqlDbType.BigInt, 8));


			#endregion

			#region OracleDBMapping


			// Oracle repeats the SQL Server layout with OracleType values; BigInt becomes Number
			// and still has size 8, and NVarChar and DateTime keep their sizes.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping(@"Answer", @"Answer", OracleType.NVarChar, 0x100));
			OracleDBMapping[0].Add(new OracleDBMapping(@"AnswerID", @"AnswerID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping(@"Code", @"Code", OracleType.NVarChar, 0x80));
			OracleDBMapping[0].Add(new OracleDBMapping(@"CreateTime", @"CreateTime", OracleType.DateTime, 0x15));
			OracleDBMapping[0].Add(new OracleDBMapping(@"CreatorID", @"CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping(@"CustomerID", @"CustomerID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping(@"Keyword", @"Keyword", OracleType.NVarChar, 0x400));
			OracleDBMapping[0].Add(new OracleDBMapping(@"Question", @"Question", OracleType.NVarChar, 0x400));
			OracleDBMapping[0].Add(new OracleDBMapping(@"QuestionID", @"QuestionID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping(@"Remark", @"Remark", OracleType.NVarChar, 0xfa0));

			// Oracle parameter names use a V_ prefix where SQL Server uses @.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_Answer", @"Answer", OracleType.NVarChar, 0x100));
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_Code", @"Code", OracleType.NVarChar, 0x80));
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_CreateTime", @"CreateTime", OracleType.DateTime, 0x15));
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_CreatorID", @"CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_CustomerID", @"CustomerID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_Keyword", @"Keyword", OracleType.NVarChar, 0x400));
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_Question", @"Question", OracleType.NVarChar, 0x400));
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_QuestionID", @"QuestionID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping(@"V_Remark", @"Remark", OracleType.NVarChar, 0xfa0));

			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping(@"V_AnswerID", @"AnswerID", OracleType.Number, 8));


			#endregion
			#region DBMapping


			// In the generic form, NVarChar becomes DbType.String and BigInt becomes Int64. Unlike
			// the other two forms, slot 1 here uses bare names with no prefix.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping(@"Answer", @"Answer", DbType.String, 0x100));
			DBMapping[0].Add(new DBMapping(@"AnswerID", @"AnswerID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping(@"Code", @"Code", DbType.String, 0x80));
			DBMapping[0].Add(new DBMapping(@"CreateTime", @"CreateTime", DbType.DateTime, 0x15));
			DBMapping[0].Add(new DBMapping(@"CreatorID", @"CreatorID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping(@"CustomerID", @"CustomerID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping(@"Keyword", @"Keyword", DbType.String, 0x400));
			DBMapping[0].Add(new DBMapping(@"Question", @"Question", DbType.String, 0x400));
			DBMapping[0].Add(new DBMapping(@"QuestionID", @"QuestionID", DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping(@"Remark", @"Remark", DbType.String, 0xfa0));

			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping(@"Answer", @"Answer", DbType.String, 0x100));
			DBMapping[1].Add(new DBMapping(@"Code", @"Code", DbType.String, 0x80));
			DBMapping[1].Add(new DBMapping(@"CreateTime", @"CreateTime", DbType.DateTime, 0x15));
			DBMapping[1].Add(new DBMapping(@"CreatorID", @"CreatorID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping(@"CustomerID", @"CustomerID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping(@"Keyword", @"Keyword", DbType.String, 0x400));
			DBMapping[1].Add(new DBMapping(@"Question", @"Question", DbType.String, 0x400));
			DBMapping[1].Add(new DBMapping(@"QuestionID", @"QuestionID", DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping(@"Remark", @"Remark", DbType.String, 0xfa0));

			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping(@"AnswerID", @"AnswerID", DbType.Int64, 8));


			#endregion
		}
		/// <summary>
		/// Builds an empty entity that carries only EntityID. It returns that same instance after
		/// GetE_GetPasswordAnswerEntity has passed it to GetByKey, so the caller sees whatever
		/// GetByKey writes into it.
		/// </summary>
		public virtual E_GetPasswordAnswerEntity GetE_GetPasswordAnswerEntityByID(string entityID)
		{
			E_GetPasswordAnswerEntity e_getpasswordanswerEntity = new E_GetPasswordAnswerEntity();
			e_getpasswordanswerEntity.EntityID = entityID;
			GetE_GetPasswordAnswerEntity(e_getpasswordanswerEntity);
			return e_getpasswordanswerEntity;
		}

		public virtual void GetE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item)
		{
			// IsAssignableFrom is called on the connection's runtime type. The test is true when
			// that type is OracleConnection or a type OracleConnection derives from, and a
			// SqlConnection gives false and takes the plain name. The same test picks the name in
			// each method below.
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) == true)
			{
				base.GetByKey("PKG_E_GETPASSWORDANSWER.GETS_E_GETPASSWORDANSWER", item);
			}
			else
			{
				base.GetByKey("GetE_GetPasswordAnswerEntity", item);
			}
		}
		/// <summary>
		/// Same pattern as GetE_GetPasswordAnswerEntityByID: only EntityID is set before the
		/// removal by key.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			E_GetPasswordAnswerEntity e_getpasswordanswerEntity=new E_GetPasswordAnswerEntity();
			e_getpasswordanswerEntity.EntityID=entityID;
			RemoveE_GetPasswordAnswerEntity(e_getpasswordanswerEntity);
		}

		public virtual void RemoveE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item)
		{
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) == true)
			{
				base.RemoveByKey("PKG_E_GETPASSWORDANSWER.DEL_E_GETPASSWORDANSWER", item);
			}
			else
			{
				base.RemoveByKey("DeleteE_GetPasswordAnswerEntity", item);
			}
		}
		/// <summary>
		/// The whole entity goes to InsertEntity; only the procedure name differs by provider.
		/// </summary>
		public virtual void InsertE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item)
		{
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) == true)
			{
				base.InsertEntity("PKG_E_GETPASSWORDANSWER.INS_E_GETPASSWORDANSWER", item);
			}
			else
			{
				base.InsertEntity("InsertE_GetPasswordAnswerEntity", item);
			}
		}

		public virtual void UpdateE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item)
		{
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) == true)
			{
				base.UpdateByKey("PKG_E_GETPASSWORDANSWER.UPD_E_GETPASSWORDANSWER", item);
			}
			else
			{
				base.UpdateByKey("UpdateE_GetPasswordAnswerEntity", item);
			}
		}


		/// <summary>
		/// The blank entity is passed to GetAllBySP alongside args, which carries the lookup
		/// values. The result is cast through object. If GetAllBySP returns anything other than a
		/// List&lt;E_GetPasswordAnswerEntity&gt;, the cast throws InvalidCastException at run time;
		/// a null result passes through as null.
		/// </summary>
		public virtual List<E_GetPasswordAnswerEntity> GetE_GetPasswordAnswerCollection(Dictionary<string, object> args)
		{
			E_GetPasswordAnswerEntity e_getpasswordanswerEntity = new E_GetPasswordAnswerEntity();
			if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)) == true)
			{
				return (List<E_GetPasswordAnswerEntity>)(object)base.GetAllBySP("PKG_E_GETPASSWORDANSWER.GETM_E_GETPASSWORDANSWER", e_getpasswordanswerEntity, args);
			}
			else
			{
				return (List<E_GetPasswordAnswerEntity>)(object)base.GetAllBySP("GetE_GetPasswordAnswerCollection", e_getpasswordanswerEntity, args);
			}
		}
	}
}
