/*
 * Card-info data access that maps F_CardInfoEntity properties to stored-procedure columns and
 * parameters and runs get, remove, insert, update and list calls through helpers inherited from
 * DBO. The base constructor fills three parallel mapping sets: SQL Server types, Oracle types and
 * provider-neutral DbType values. Every call first inspects the connection type to choose an
 * Oracle package procedure or a plain procedure name. F_CardInfoDBO adds only a constructor that
 * sets the DataAccess these checks and calls read; its mappings still come from the base
 * constructor, which always runs first.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Data;
using System.Data.OracleClient;
namespace BelriFen.Obrenix.BusinessImplement
{
		/// <summary>
		/// Each operation hands the entity and a procedure name to GetByKey, RemoveByKey,
		/// InsertEntity, UpdateByKey or GetAllBySP, and no SQL text is built in this class.
		/// </summary>
		public class F_CardInfoDBOBase:DBO
		{
			public F_CardInfoDBOBase()
			{
				
				// Slot 0 pairs a column name with an entity property for all fifteen fields,
				// CardID included; the last argument is the declared size, e.g. 256 for
				// AccountName and 8 for each BigInt.
				this.SqlDBMapping[0] = new DBMappingCollection(){
					new SqlDBMapping("AccountName","AccountName",SqlDbType.NVarChar,256),
					new SqlDBMapping("CardCode","CardCode",SqlDbType.NVarChar,128),
					new SqlDBMapping("CardDesc","CardDesc",SqlDbType.NVarChar,1024),
					new SqlDBMapping("CardID","CardID",SqlDbType.BigInt,8),
					new SqlDBMapping("CardNo","CardNo",SqlDbType.NVarChar,128),
					new SqlDBMapping("CardStatus","CardStatus",SqlDbType.BigInt,8),
					new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21),
					new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8),
					new SqlDBMapping("CustomerID","CustomerID",SqlDbType.BigInt,8),
					new SqlDBMapping("IsDeleted","IsDeleted",SqlDbType.Bit,1),
					new SqlDBMapping("OrgID","OrgID",SqlDbType.BigInt,8),
					new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000),
					new SqlDBMapping("SortNo","SortNo",SqlDbType.Int,4),
					new SqlDBMapping("UpdateTime","UpdateTime",SqlDbType.DateTime,21),
					new SqlDBMapping("UpdatorID","UpdatorID",SqlDbType.BigInt,8)
				};

				// Slot 1 lists the same fields minus CardID as @-prefixed parameters, fourteen in
				// all; a new entity property needs a row here, in slot 0 and in the matching
				// Oracle and DbType slots to reach every provider.
				this.SqlDBMapping[1] = new DBMappingCollection(){
					new SqlDBMapping("@AccountName","AccountName",SqlDbType.NVarChar,256),
					new SqlDBMapping("@CardCode","CardCode",SqlDbType.NVarChar,128),
					new SqlDBMapping("@CardDesc","CardDesc",SqlDbType.NVarChar,1024),
					new SqlDBMapping("@CardNo","CardNo",SqlDbType.NVarChar,128),
					new SqlDBMapping("@CardStatus","CardStatus",SqlDbType.BigInt,8),
					new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21),
					new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8),
					new SqlDBMapping("@CustomerID","CustomerID",SqlDbType.BigInt,8),
					new SqlDBMapping("@IsDeleted","IsDeleted",SqlDbType.Bit,1),
					new SqlDBMapping("@OrgID","OrgID",SqlDbType.BigInt,8),
					new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000),
					new SqlDBMapping("@SortNo","SortNo",SqlDbType.Int,4),
					new SqlDBMapping("@UpdateTime","UpdateTime",SqlDbType.DateTime,21),
					new SqlDBMapping("@UpdatorID","UpdatorID",SqlDbType.BigInt,8)
				};

				// Slot 2 holds only the key parameter, kept apart from the fourteen non-key
				// parameters in slot 1.
				this.SqlDBMapping[2] = new DBMappingCollection(){
					new SqlDBMapping("@CardID","CardID",SqlDbType.BigInt,8)
				};
				
				// The Oracle set mirrors the SQL Server one with OracleType equivalents: BigInt
				// becomes Number, Bit becomes a one-character Char and Int becomes Int32, while
				// names and sizes stay the same.
				this.OracleDBMapping[0] = new DBMappingCollection(){
					new OracleDBMapping("AccountName","AccountName",OracleType.NVarChar,256),
					new OracleDBMapping("CardCode","CardCode",OracleType.NVarChar,128),
					new OracleDBMapping("CardDesc","CardDesc",OracleType.NVarChar,1024),
					new OracleDBMapping("CardID","CardID",OracleType.Number,8),
					new OracleDBMapping("CardNo","CardNo",OracleType.NVarChar,128),
					new OracleDBMapping("CardStatus","CardStatus",OracleType.Number,8),
					new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21),
					new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8),
					new OracleDBMapping("CustomerID","CustomerID",OracleType.Number,8),
					new OracleDBMapping("IsDeleted","IsDeleted",OracleType.Char,1),
					new OracleDBMapping("OrgID","OrgID",OracleType.Number,8),
					new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000),
					new OracleDBMapping("SortNo","SortNo",OracleType.Int32,4),
					new OracleDBMapping("UpdateTime","UpdateTime",OracleType.DateTime,21),
					new OracleDBMapping("UpdatorID","UpdatorID",OracleType.Number,8)
				};

				// Oracle parameters carry a V_ prefix where SQL Server uses @; for example,
				// V_CardNo maps to the CardNo property.
				this.OracleDBMapping[1] = new DBMappingCollection(){
					new OracleDBMapping("V_AccountName","AccountName",OracleType.NVarChar,256),
					new OracleDBMapping("V_CardCode","CardCode",OracleType.NVarChar,128),
					new OracleDBMapping("V_CardDesc","CardDesc",OracleType.NVarChar,1024),
					new OracleDBMapping("V_CardNo","CardNo",OracleType.NVarChar,128),
					new OracleDBMapping("V_CardStatus","CardStatus",OracleType.Number,8),
					new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21),
					new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8),
					new OracleDBMapping("V_CustomerID","CustomerID",OracleType.Number,8),
					new OracleDBMapping("V_IsDeleted","IsDeleted",OracleType.Char,1),
					new OracleDBMapping("V_OrgID","OrgID",OracleType.Number,8),
					new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000),
					new OracleDBMapping("V_SortNo","SortNo",OracleType.Int32,4),
					new OracleDBMapping("V_UpdateTime","UpdateTime",OracleType.DateTime,21),
					new OracleDBMapping("V_UpdatorID","UpdatorID",OracleType.Number,8)
				};

				// The Oracle key slot likewise holds only V_CardID.
				this.OracleDBMapping[2] = new DBMappingCollection(){
					new OracleDBMapping("V_CardID","CardID",OracleType.Number,8)
				};
				
				// The provider-neutral set uses bare names in every slot and matches the SQL
				// Server types one for one: BigInt to Int64, Bit to Boolean, Int to Int32,
				// NVarChar to String.
				DBMapping[0]=new DBMappingCollection() {
					new DBMapping("AccountName","AccountName",DbType.String,256),
					new DBMapping("CardCode","CardCode",DbType.String,128),
					new DBMapping("CardDesc","CardDesc",DbType.String,1024),
					new DBMapping("CardID","CardID",DbType.Int64,8),
					new DBMapping("CardNo","CardNo",DbType.String,128),
					new DBMapping("CardStatus","CardStatus",DbType.Int64,8),
					new DBMapping("CreateTime","CreateTime",DbType.DateTime,21),
					new DBMapping("CreatorID","CreatorID",DbType.Int64,8),
					new DBMapping("CustomerID","CustomerID",DbType.Int64,8),
					new DBMapping("IsDeleted","IsDeleted",DbType.Boolean,1),
					new DBMapping("OrgID","OrgID",DbType.Int64,8),
					new DBMapping("Remark","Remark",DbType.String,4000),
					new DBMapping("SortNo","SortNo",DbType.Int32,4),
					new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21),
					new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8)
				};

				// These are the same fourteen non-key fields as slot 1 of the other two sets,
				// without any prefix.
				DBMapping[1] = new DBMappingCollection(){
					new DBMapping("AccountName","AccountName",DbType.String,256),
					new DBMapping("CardCode","CardCode",DbType.String,128),
					new DBMapping("CardDesc","CardDesc",DbType.String,1024),
					new DBMapping("CardNo","CardNo",DbType.String,128),
					new DBMapping("CardStatus","CardStatus",DbType.Int64,8),
					new DBMapping("CreateTime","CreateTime",DbType.DateTime,21),
					new DBMapping("CreatorID","CreatorID",DbType.Int64,8),
					new DBMapping("CustomerID","CustomerID",DbType.Int64,8),
					new DBMapping("IsDeleted","IsDeleted",DbType.Boolean,1),
					new DBMapping("OrgID","OrgID",DbType.Int64,8),
					new DBMapping("Remark","Remark",DbType.String,4000),
					new DBMapping("SortNo","SortNo",DbType.Int32,4),
					new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21),
					new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8)
				};


				// The key slot here also contains only CardID.
				DBMapping[2] = new DBMappingCollection(){
					new DBMapping("CardID","CardID",DbType.Int64,8)
				};
				
			}
			/// <summary>
			/// Builds a key-only entity, lets GetF_CardInfoEntity fill it, and returns that same
			/// instance with whatever values GetByKey wrote into it.
			/// </summary>
			public virtual F_CardInfoEntity GetF_CardInfoEntityByID(String entityID)
			{
				F_CardInfoEntity item = new F_CardInfoEntity() { EntityID = entityID };

				GetF_CardInfoEntity(item);

				return item;
			}

			public virtual void GetF_CardInfoEntity(F_CardInfoEntity item) {
				// IsAssignableFrom is true when the connection's runtime type is OracleConnection
				// or a type OracleConnection derives from; any other connection uses the plain
				// procedure name, so each operation needs a procedure under both names.
				if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
					base.GetByKey("PKG_F_CARDINFO.GETS_F_CARDINFO", item);
				}else{
					base.GetByKey("GetF_CardInfoEntity", item);
				}
			}

			
			/// <summary>
			/// Removal by ID passes a key-only entity, so only EntityID reaches RemoveByKey.
			/// </summary>
			public virtual void RemoveEntityByID(String entityID)
			{
				F_CardInfoEntity item = new F_CardInfoEntity() { EntityID = entityID };

			      RemoveF_CardInfoEntity(item);
			}

			public virtual void RemoveF_CardInfoEntity(F_CardInfoEntity item) {
				if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
					// Oracle procedures live in the PKG_F_CARDINFO package and are called with the
					// package prefix.
					base.RemoveByKey("PKG_F_CARDINFO.DEL_F_CARDINFO", item);
				}else{
					base.RemoveByKey("DeleteF_CardInfoEntity", item);
				}
			}


			/// <summary>
			/// Insert and update choose their procedure by the same connection-type test as the
			/// lookup and removal.
			/// </summary>
			public virtual void InsertF_CardInfoEntity(F_CardInfoEntity item) {
				if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
					base.InsertEntity("PKG_F_CARDINFO.INS_F_CARDINFO", item);
				}else{
					base.InsertEntity("InsertF_CardInfoEntity", item);
				}
			}

			public virtual void UpdateF_CardInfoEntity(F_CardInfoEntity item)
			{
				if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
					base.UpdateByKey("PKG_F_CARDINFO.UPD_F_CARDINFO", item);
				}else{
					base.UpdateByKey("UpdateF_CardInfoEntity", item);
				}
			}

			public virtual List<F_CardInfoEntity> GetF_CardInfoCollection(Dictionary<String, object> args) {
			    // The empty entity passes no filter values; the filters arrive in args, and param
			    // gives GetAllBySP an instance of the card type to work with.
			    F_CardInfoEntity param = new F_CardInfoEntity();

				if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
					// The cast through object compiles whatever GetAllBySP's declared return type
					// is; at run time the result must really be a List<F_CardInfoEntity>,
					// otherwise an InvalidCastException is thrown, while a null result stays null.
					return (List<F_CardInfoEntity>)(object)base.GetAllBySP("PKG_F_CARDINFO.GETM_F_CARDINFO", param,args);
				}else{
					return (List<F_CardInfoEntity>)(object)base.GetAllBySP("GetF_CardInfoCollection", param,args);
				}
			}
		}
		
		public class F_CardInfoDBO:F_CardInfoDBOBase
		{
			public F_CardInfoDBO()
			{

			}
			/// <summary>
			/// No null substitute is made here, so dac must be non-null with conn set, because
			/// every operation reads dac.conn before calling the database.
			/// </summary>
			public F_CardInfoDBO(DataAccess dac)
			{
				this.dac = dac; 
			}
			
		}
}
