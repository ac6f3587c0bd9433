/*
 * Describes how each of one record type's twelve fields maps to database parameters, and runs get,
 * remove, insert, update and list operations through the DBO base class. The constructor fills
 * three mapping sets: one with SQL Server types, one with Oracle types and one with generic DbType
 * values. Each set is split into a table collection, a parameter collection and a key collection.
 * Each operation picks a routine name from the type of the connection in dac, then hands that name
 * and the entity to a base method. So dac must hold a connection before any operation is called.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
#endregion

namespace BelriFen.Obrenix.BusinessImplement
{
	public class E_CustomerBadgeDealInfoDBOBase : DBO
	{
		public E_CustomerBadgeDealInfoDBOBase()
		{
			//SQL Server Parameters.
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE] = new DBMappingCollection();
			// Table collection: one entry per column, twelve in all, in alphabetical order; the
			// parameter and key collections below keep the same order.
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "AfterStatus", "AfterStatus", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "BeforeStatus", "BeforeStatus", SqlDbType.BigInt, 8 ) );
			// The fourth argument is 8 for all six 64-bit columns and 21 for the two date columns.
			// It is 128, 4000, 4000 and 256 for DealCode, DealDesc, Remark and TypeName, and the
			// Oracle and default sets repeat these sizes unchanged.
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "CreateTime", "CreateTime", SqlDbType.DateTime, 21 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "CustomerBadgeID", "CustomerBadgeID", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "DealCode", "DealCode", SqlDbType.NVarChar, 128 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "DealDesc", "DealDesc", SqlDbType.NVarChar, 4000 ) );
			// DealID is in the table collection but is left out of the parameter collection below
			// and placed alone in the key collection, so it reaches the base class only through
			// those two collections.
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "DealID", "DealID", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "DealTime", "DealTime", SqlDbType.DateTime, 21 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "OperatorID", "OperatorID", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "OperatorTypeID", "OperatorTypeID", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "Remark", "Remark", SqlDbType.NVarChar, 4000 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new SqlDBMapping( "TypeName", "TypeName", SqlDbType.NVarChar, 256 ) );
			// Parameter collection: the same columns minus DealID, eleven entries, each named with
			// an @ prefix while the second argument keeps the bare column name.
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM] = new DBMappingCollection();
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@AfterStatus", "AfterStatus", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@BeforeStatus", "BeforeStatus", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@CreateTime", "CreateTime", SqlDbType.DateTime, 21 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@CustomerBadgeID", "CustomerBadgeID", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@DealCode", "DealCode", SqlDbType.NVarChar, 128 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@DealDesc", "DealDesc", SqlDbType.NVarChar, 4000 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@DealTime", "DealTime", SqlDbType.DateTime, 21 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@OperatorID", "OperatorID", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@OperatorTypeID", "OperatorTypeID", SqlDbType.BigInt, 8 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@Remark", "Remark", SqlDbType.NVarChar, 4000 ) );
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new SqlDBMapping( "@TypeName", "TypeName", SqlDbType.NVarChar, 256 ) );
			// The key collection holds one entry, @DealID; no other column is marked as key for
			// this record.
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_KEY] = new DBMappingCollection();
			this.SqlDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_KEY].Add(new SqlDBMapping( "@DealID", "DealID", SqlDbType.BigInt, 8 ) );
			
			//Oracle Parameters.
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE] = new DBMappingCollection();
			// The Oracle table collection mirrors the SQL Server one, with OracleType.Number for
			// every BigInt column and OracleType.NVarChar for every text column, sizes unchanged.
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "AfterStatus", "AfterStatus", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "BeforeStatus", "BeforeStatus", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "CreateTime", "CreateTime", OracleType.DateTime, 21 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "CustomerBadgeID", "CustomerBadgeID", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "DealCode", "DealCode", OracleType.NVarChar, 128 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "DealDesc", "DealDesc", OracleType.NVarChar, 4000 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "DealID", "DealID", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "DealTime", "DealTime", OracleType.DateTime, 21 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "OperatorID", "OperatorID", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "OperatorTypeID", "OperatorTypeID", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "Remark", "Remark", OracleType.NVarChar, 4000 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new OracleDBMapping( "TypeName", "TypeName", OracleType.NVarChar, 256 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM] = new DBMappingCollection();
			// Oracle parameter names use a V_ prefix instead of @, so the SQL Server @Remark
			// becomes V_Remark here while both still name Remark in the second argument.
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_AfterStatus", "AfterStatus", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_BeforeStatus", "BeforeStatus", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_CreateTime", "CreateTime", OracleType.DateTime, 21 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_CustomerBadgeID", "CustomerBadgeID", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_DealCode", "DealCode", OracleType.NVarChar, 128 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_DealDesc", "DealDesc", OracleType.NVarChar, 4000 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_DealTime", "DealTime", OracleType.DateTime, 21 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_OperatorID", "OperatorID", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_OperatorTypeID", "OperatorTypeID", OracleType.Number, 8 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_Remark", "Remark", OracleType.NVarChar, 4000 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new OracleDBMapping( "V_TypeName", "TypeName", OracleType.NVarChar, 256 ) );
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_KEY] = new DBMappingCollection();
			// The Oracle key collection again holds only DealID, as V_DealID.
			this.OracleDBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_KEY].Add(new OracleDBMapping( "V_DealID", "DealID", OracleType.Number, 8 ) );

			//Default Database parameters.
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE] = new DBMappingCollection();
			// The default set uses provider-neutral DbType values: Int64 for the 64-bit columns,
			// DateTime for the two dates and String for the four text columns.
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "AfterStatus", "AfterStatus", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "BeforeStatus", "BeforeStatus", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "CreateTime", "CreateTime", DbType.DateTime, 21 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "CustomerBadgeID", "CustomerBadgeID", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "DealCode", "DealCode", DbType.String, 128 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "DealDesc", "DealDesc", DbType.String, 4000 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "DealID", "DealID", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "DealTime", "DealTime", DbType.DateTime, 21 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "OperatorID", "OperatorID", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "OperatorTypeID", "OperatorTypeID", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "Remark", "Remark", DbType.String, 4000 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_TABLE].Add(new DBMapping( "TypeName", "TypeName", DbType.String, 256 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM] = new DBMappingCollection();
			// Default parameter names carry no prefix, so the first and second arguments match in
			// every entry of this collection.
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "AfterStatus", "AfterStatus", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "BeforeStatus", "BeforeStatus", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "CreateTime", "CreateTime", DbType.DateTime, 21 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "CustomerBadgeID", "CustomerBadgeID", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "DealCode", "DealCode", DbType.String, 128 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "DealDesc", "DealDesc", DbType.String, 4000 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "DealTime", "DealTime", DbType.DateTime, 21 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "OperatorID", "OperatorID", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "OperatorTypeID", "OperatorTypeID", DbType.Int64, 8 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "Remark", "Remark", DbType.String, 4000 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_PARAM].Add(new DBMapping( "TypeName", "TypeName", DbType.String, 256 ) );
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_KEY] = new DBMappingCollection();
			// Default key collection: DealID only, unprefixed.
			this.DBMapping[(int)BelriFen.FrameWork.DAService.DBMapping.E_DBMAPPING.DBMAPPING_KEY].Add(new DBMapping( "DealID", "DealID", DbType.Int64, 8 ) );
		}

		#region		Common Methods

		/// <summary>
		/// Builds an entity holding only the given EntityID and passes it to
		/// GetE_CustomerBadgeDealInfoEntity. The same instance comes back, so whatever the base
		/// GetByKey writes into it is what the caller receives.
		/// </summary>
		public virtual E_CustomerBadgeDealInfoEntity GetE_CustomerBadgeDealInfoEntityByID( string entityID )
		{
			E_CustomerBadgeDealInfoEntity item = new E_CustomerBadgeDealInfoEntity();
			item.EntityID = entityID;
			
			GetE_CustomerBadgeDealInfoEntity( item );
			
			return item;
		}

		public virtual void GetE_CustomerBadgeDealInfoEntity( E_CustomerBadgeDealInfoEntity item )
		{
			// The test asks whether the runtime type of dac.conn accepts an OracleConnection. For
			// an Oracle connection this holds and the dotted package name is used; any other
			// connection type falls to the else branch and its plain name. Each method below
			// repeats the same test.
			if ( dac.conn.GetType().IsAssignableFrom( typeof(System.Data.OracleClient.OracleConnection ) ) )
			{
				// Oracle names take a package.routine form under PKG_E_CUSTOMERBADGEDEALINFO, with
				// GETS_ for a single read; the non-Oracle name has no dot.
				base.GetByKey( "PKG_E_CUSTOMERBADGEDEALINFO.GETS_E_CUSTOMERBADGEDEALINFO", item );
			}
			else
			{
				base.GetByKey( "GetE_CustomerBadgeDealInfoEntity", item );
			}
		}

		/// <summary>
		/// A fresh entity carrying only EntityID is handed to RemoveE_CustomerBadgeDealInfoEntity,
		/// and nothing is returned to report whether a row went away.
		/// </summary>
		public virtual void RemoveEntityByID( string entityID )
		{
			E_CustomerBadgeDealInfoEntity item = new E_CustomerBadgeDealInfoEntity();
			item.EntityID = entityID;
			
			RemoveE_CustomerBadgeDealInfoEntity( item );
		}

		public virtual void RemoveE_CustomerBadgeDealInfoEntity( E_CustomerBadgeDealInfoEntity item )
		{
			// Removal goes through RemoveByKey, named DEL_ on Oracle and DeleteE_ elsewhere. The
			// whole entity is passed, with no check here that its key is set.
			if ( dac.conn.GetType().IsAssignableFrom( typeof(System.Data.OracleClient.OracleConnection ) ) )
			{
				base.RemoveByKey( "PKG_E_CUSTOMERBADGEDEALINFO.DEL_E_CUSTOMERBADGEDEALINFO", item );
			}
			else
			{
				base.RemoveByKey( "DeleteE_CustomerBadgeDealInfoEntity", item );
			}
		}

		public virtual void InsertE_CustomerBadgeDealInfoEntity( E_CustomerBadgeDealInfoEntity item )
		{
			// Insert goes through InsertEntity rather than a key-based call. Nothing is returned,
			// so any value the base writes back is visible only on the passed item.
			if ( dac.conn.GetType().IsAssignableFrom( typeof(System.Data.OracleClient.OracleConnection ) ) )
			{
				base.InsertEntity( "PKG_E_CUSTOMERBADGEDEALINFO.INS_E_CUSTOMERBADGEDEALINFO", item );
			}
			else
			{
				base.InsertEntity( "InsertE_CustomerBadgeDealInfoEntity", item );
			}
		}

		/// <summary>
		/// Update goes through UpdateByKey with the whole entity, named UPD_ on Oracle and UpdateE_
		/// elsewhere.
		/// </summary>
		public virtual void UpdateE_CustomerBadgeDealInfoEntity( E_CustomerBadgeDealInfoEntity item )
		{
			if ( dac.conn.GetType().IsAssignableFrom( typeof(System.Data.OracleClient.OracleConnection ) ) )
			{
				base.UpdateByKey( "PKG_E_CUSTOMERBADGEDEALINFO.UPD_E_CUSTOMERBADGEDEALINFO", item );
			}
			else
			{
				base.UpdateByKey( "UpdateE_CustomerBadgeDealInfoEntity", item );
			}
		}

		/// <summary>
		/// Lists entities by handing args and an empty entity to GetAllBySP, named GETM_ on Oracle.
		/// The dictionary goes to the base unchanged, so its keys and values must be whatever that
		/// routine accepts.
		/// </summary>
		public virtual List<E_CustomerBadgeDealInfoEntity> GetE_CustomerBadgeDealInfoCollection( Dictionary<string, object> args )
		{
			// The entity's fields are never set here; it only travels to the base call alongside
			// args.
			E_CustomerBadgeDealInfoEntity item = new E_CustomerBadgeDealInfoEntity();
			
			if ( dac.conn.GetType().IsAssignableFrom( typeof(System.Data.OracleClient.OracleConnection ) ) )
			{
				// The as cast yields null instead of throwing if the base returns anything other
				// than a List of this entity type, so callers must allow for a null result.
				return base.GetAllBySP( "PKG_E_CUSTOMERBADGEDEALINFO.GETM_E_CUSTOMERBADGEDEALINFO", item, args ) as List<E_CustomerBadgeDealInfoEntity>;
			}
			else
			{
				return base.GetAllBySP( "GetE_CustomerBadgeDealInfoCollection", item, args ) as List<E_CustomerBadgeDealInfoEntity>;
			}
		}

		#endregion
	}
}
