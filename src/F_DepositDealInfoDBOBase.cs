/*
 * Maps deposit-deal entity fields to columns and stored-procedure parameters, and sends each read,
 * insert, update and delete to a stored procedure chosen by connection type. The constructor fills
 * three numbered mapping sets for each of SQL Server, Oracle and provider-neutral DbType. Set 0
 * lists every field by its bare column name, set 1 lists every field except DealID, and set 2
 * holds DealID alone. Each data method tests the connection's runtime type, then passes a
 * procedure name and the entity to the inherited GetByKey, RemoveByKey, InsertEntity, UpdateByKey
 * or GetAllBySP. The ByID helpers create an entity with only EntityID set and delegate to the
 * entity overloads.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;


namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_DepositDealInfoDBOBase : DBO
	{
		public F_DepositDealInfoDBOBase()
		{

			#region SqlServerMapping
			// Set 0 has one entry for each of the 13 fields, DealID included, under its bare name;
			// each entry gives a name, a second name that matches across all sets, a type and a
			// size.
			this.SqlDBMapping[0] = new DBMappingCollection();
			// BigInt fields are given size 8, the byte width of a 64-bit integer.
			this.SqlDBMapping[0].Add(new SqlDBMapping("AfterStatus", "AfterStatus", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("BeforeStatus", "BeforeStatus", SqlDbType.BigInt, 8));
			// DateTime entries carry a size of 21 in every set, for every provider.
			this.SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorName", "CreatorName", SqlDbType.NVarChar, 256));
			this.SqlDBMapping[0].Add(new SqlDBMapping("CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("DealCode", "DealCode", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[0].Add(new SqlDBMapping("DealDesc", "DealDesc", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[0].Add(new SqlDBMapping("DealID", "DealID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("DepositID", "DepositID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			// Remark is the widest text field; 4000 is the largest fixed NVarChar length SQL
			// Server allows.
			this.SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			this.SqlDBMapping[0].Add(new SqlDBMapping("TypeName", "TypeName", SqlDbType.NVarChar, 256));
            
            // Set 1 prefixes each name with @, the SQL Server parameter marker, and leaves out
            // DealID, so it has 12 entries against set 0's 13.
            this.SqlDBMapping[1] = new DBMappingCollection();
			this.SqlDBMapping[1].Add(new SqlDBMapping("@AfterStatus", "AfterStatus", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@BeforeStatus", "BeforeStatus", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorName", "CreatorName", SqlDbType.NVarChar, 256));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType", "CreatorType", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@DealCode", "DealCode", SqlDbType.NVarChar, 128));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@DealDesc", "DealDesc", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@DepositID", "DepositID", SqlDbType.BigInt, 8));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword", SqlDbType.NVarChar, 1024));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			this.SqlDBMapping[1].Add(new SqlDBMapping("@TypeName", "TypeName", SqlDbType.NVarChar, 256));
            
            // Set 2 holds only DealID, the one field set 1 omits, so sets 1 and 2 together cover
            // all 13 fields of set 0.
            this.SqlDBMapping[2] = new DBMappingCollection();
			this.SqlDBMapping[2].Add(new SqlDBMapping("@DealID", "DealID", SqlDbType.BigInt, 8));

			#endregion
            
			#region OracleMapping
            // The Oracle set 0 mirrors the SQL Server one, with Number in place of BigInt and the
            // same size of 8.
            this.OracleDBMapping[0] = new DBMappingCollection();
			this.OracleDBMapping[0].Add(new OracleDBMapping("AfterStatus", "AfterStatus", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("BeforeStatus", "BeforeStatus", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorName", "CreatorName", OracleType.NVarChar, 256));
			this.OracleDBMapping[0].Add(new OracleDBMapping("CreatorType", "CreatorType", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("DealCode", "DealCode", OracleType.NVarChar, 128));
			this.OracleDBMapping[0].Add(new OracleDBMapping("DealDesc", "DealDesc", OracleType.NVarChar, 1024));
			this.OracleDBMapping[0].Add(new OracleDBMapping("DealID", "DealID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("DepositID", "DepositID", OracleType.Number, 8));
			this.OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword", OracleType.NVarChar, 1024));
			this.OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			this.OracleDBMapping[0].Add(new OracleDBMapping("TypeName", "TypeName", OracleType.NVarChar, 256));

            this.OracleDBMapping[1] = new DBMappingCollection();
			// Oracle parameter names take a V_ prefix instead of @, while the second name in each
			// entry stays the same as in the SQL Server sets.
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_AfterStatus", "AfterStatus", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_BeforeStatus", "BeforeStatus", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorName", "CreatorName", OracleType.NVarChar, 256));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType", "CreatorType", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_DealCode", "DealCode", OracleType.NVarChar, 128));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_DealDesc", "DealDesc", OracleType.NVarChar, 1024));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_DepositID", "DepositID", OracleType.Number, 8));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword", OracleType.NVarChar, 1024));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			this.OracleDBMapping[1].Add(new OracleDBMapping("V_TypeName", "TypeName", OracleType.NVarChar, 256));
            
            // As with SQL Server, DealID alone goes into set 2, here under the name V_DealID.
            this.OracleDBMapping[2] = new DBMappingCollection();
			this.OracleDBMapping[2].Add(new OracleDBMapping("V_DealID", "DealID", OracleType.Number, 8));

			#endregion

			#region DBMapping all
            // The provider-neutral sets use DbType, with Int64 where the provider sets use BigInt
            // or Number and String where they use NVarChar, keeping the same sizes.
            this.DBMapping[0] = new DBMappingCollection();
			this.DBMapping[0].Add(new DBMapping("AfterStatus", "AfterStatus", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("BeforeStatus", "BeforeStatus", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			this.DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("CreatorName", "CreatorName", DbType.String, 256));
			this.DBMapping[0].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("DealCode", "DealCode", DbType.String, 128));
			this.DBMapping[0].Add(new DBMapping("DealDesc", "DealDesc", DbType.String, 1024));
			this.DBMapping[0].Add(new DBMapping("DealID", "DealID", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("DepositID", "DepositID", DbType.Int64, 8));
			this.DBMapping[0].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
			this.DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			this.DBMapping[0].Add(new DBMapping("TypeName", "TypeName", DbType.String, 256));

            this.DBMapping[1] = new DBMappingCollection();
			// Unlike the provider sets, this set 1 keeps bare names with no prefix, but it still
			// leaves out DealID.
			this.DBMapping[1].Add(new DBMapping("AfterStatus", "AfterStatus", DbType.Int64, 8));
			this.DBMapping[1].Add(new DBMapping("BeforeStatus", "BeforeStatus", DbType.Int64, 8));
			this.DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
			this.DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
			this.DBMapping[1].Add(new DBMapping("CreatorName", "CreatorName", DbType.String, 256));
			this.DBMapping[1].Add(new DBMapping("CreatorType", "CreatorType", DbType.Int64, 8));
			this.DBMapping[1].Add(new DBMapping("DealCode", "DealCode", DbType.String, 128));
			this.DBMapping[1].Add(new DBMapping("DealDesc", "DealDesc", DbType.String, 1024));
			this.DBMapping[1].Add(new DBMapping("DepositID", "DepositID", DbType.Int64, 8));
			this.DBMapping[1].Add(new DBMapping("Keyword", "Keyword", DbType.String, 1024));
			this.DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
			this.DBMapping[1].Add(new DBMapping("TypeName", "TypeName", DbType.String, 256));
            
            this.DBMapping[2] = new DBMappingCollection();
			// DealID is again the only entry in set 2, matching the SQL Server and Oracle layouts.
			this.DBMapping[2].Add(new DBMapping("DealID", "DealID", DbType.Int64, 8));
			#endregion
		}

		/// <summary>
		/// Builds a blank entity holding only EntityID and returns that same instance after the
		/// lookup, so its fields are whatever the lookup set on it.
		/// </summary>
		public virtual F_DepositDealInfoEntity GetF_DepositDealInfoEntityByID(string entityID)
		{
        
			F_DepositDealInfoEntity entity = new F_DepositDealInfoEntity();

			entity.EntityID = entityID;
			GetF_DepositDealInfoEntity(entity);
			return entity;
		}

		public virtual void GetF_DepositDealInfoEntity(F_DepositDealInfoEntity item)
		{
			// IsAssignableFrom is true when OracleConnection is the connection's runtime type or
			// derives from it. In that case the package-qualified Oracle procedure is called;
			// otherwise the plain procedure name is used.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// Oracle procedures are called through the package name, as PKG_F_DEPOSITDEALINFO
				// followed by the procedure.
				GetByKey("PKG_F_DEPOSITDEALINFO.GETS_F_DEPOSITDEALINFO", item);
			}
			else
			{
				GetByKey("GetF_DepositDealInfoEntity", item);
			}
		}

		/// <summary>
		/// Removes by EntityID alone through the same provider switch that
		/// RemoveF_DepositDealInfoEntity uses.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			F_DepositDealInfoEntity entity = new F_DepositDealInfoEntity();

			entity.EntityID = entityID;
			RemoveF_DepositDealInfoEntity(entity);
		}

		public virtual void RemoveF_DepositDealInfoEntity(F_DepositDealInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// The Oracle and non-Oracle branches differ only in the procedure name; the entity
				// passes to RemoveByKey unchanged.
				RemoveByKey("PKG_F_DEPOSITDEALINFO.DEL_F_DEPOSITDEALINFO", item);
			}
			else
			{
				RemoveByKey("DeleteF_DepositDealInfoEntity", item);
			}
		}

		public virtual void InsertF_DepositDealInfoEntity(F_DepositDealInfoEntity item)
		{
			// Insert follows the same switch, so a new provider procedure name must be added in
			// both branches to keep them aligned.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				InsertEntity("PKG_F_DEPOSITDEALINFO.INS_F_DEPOSITDEALINFO", item);
			}
			else
			{
				InsertEntity("InsertF_DepositDealInfoEntity", item);
			}
		}

		public virtual void UpdateF_DepositDealInfoEntity(F_DepositDealInfoEntity item)
		{
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				// Update hands the whole entity to UpdateByKey, with the procedure name chosen by
				// provider as in the other methods.
				UpdateByKey("PKG_F_DEPOSITDEALINFO.UPD_F_DEPOSITDEALINFO", item);
			}
			else
			{
				UpdateByKey("UpdateF_DepositDealInfoEntity", item);
			}
		}

		public virtual List<F_DepositDealInfoEntity> GetF_DepositDealInfoCollection(Dictionary<string, object> args)
		{
			// An empty entity is passed to GetAllBySP together with the caller's args unchanged,
			// and the list that call returns goes straight back to the caller.
			F_DepositDealInfoEntity entity = new F_DepositDealInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				return GetAllBySP<F_DepositDealInfoEntity>("PKG_F_DEPOSITDEALINFO.GETM_F_DEPOSITDEALINFO", entity, args);
			}
			else
			{
				return GetAllBySP<F_DepositDealInfoEntity>("GetF_DepositDealInfoCollection", entity, args);
			}
		}

	}
}
