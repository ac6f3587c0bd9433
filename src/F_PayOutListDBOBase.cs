/*
 * Maps pay-out list records between F_PayOutListEntity and the database, and runs their get,
 * remove, insert, update and list calls. The constructor fills three mapping sets for each of
 * three type systems: SQL Server SqlDbType, OracleType and generic DbType. Each set lists the same
 * fields under provider-specific names and types. Each entity-level method checks the runtime type
 * of dac.conn, picks either an Oracle package procedure name or a plain procedure name, and hands
 * that name with the entity to an inherited helper. The ID overloads wrap a bare EntityID in a new
 * entity and reuse the entity overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement 
{
	/// <summary>
	/// Pay-out list data access built on DBO. dac, the mapping arrays and the procedure helpers
	/// GetByKey, RemoveByKey, InsertEntity, UpdateByKey and GetAllBySP are all inherited rather
	/// than declared here.
	/// </summary>
	public class F_PayOutListDBOBase: DBO
	{
		/// <summary>
		/// Assigns slots 0 to 2 of SqlDBMapping, OracleDBMapping and DBMapping. This body only
		/// assigns slots, so the arrays must already be allocated when it runs, or the first
		/// assignment throws.
		/// </summary>
		public F_PayOutListDBOBase()
        {
            // Set 0 uses bare column names and holds all 16 fields, PayID among them. Sizes vary
            // by field, for example Account 1024, CustomerName 256, PayCode 128 and Remark 4000.
            SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("Account", "Account", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("Amount", "Amount", SqlDbType.Money, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerName", "CustomerName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("PayCode", "PayCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("PayDesc", "PayDesc", SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("PayID", "PayID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("PaymentMethodID", "PaymentMethodID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("PaymentName", "PaymentName", SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("PayOutStatus", "PayOutStatus", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("TradeCatalog", "TradeCatalog", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("TradeID", "TradeID", SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("TradeType", "TradeType", SqlDbType.BigInt, 8));

            // Set 1 repeats the fields as @-prefixed parameter names but leaves out PayID, giving
            // 15 entries. The second argument stays the plain field name in every set, which links
            // an entry here to its counterpart in set 0.
            SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@Account", "Account", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@Amount", "Amount", SqlDbType.Money, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerName", "CustomerName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@PayCode", "PayCode", SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@PayDesc", "PayDesc", SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@PaymentMethodID", "PaymentMethodID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@PaymentName", "PaymentName", SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@PayOutStatus", "PayOutStatus", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@TradeCatalog", "TradeCatalog", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@TradeID", "TradeID", SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@TradeType", "TradeType", SqlDbType.BigInt, 8));

            // Set 2 holds PayID alone, the one field missing from set 1, so sets 1 and 2 together
            // cover all 16 fields exactly once.
            SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@PayID", "PayID", SqlDbType.BigInt, 8));

            // The Oracle sets mirror the SQL sets entry for entry with the same sizes. Money and
            // BigInt both become OracleType.Number, strings stay NVarChar, and CreateTime stays
            // DateTime.
            OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("Account", "Account", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("Amount", "Amount", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerName", "CustomerName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("PayCode", "PayCode", OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("PayDesc", "PayDesc", OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("PayID", "PayID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("PaymentMethodID", "PaymentMethodID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("PaymentName", "PaymentName", OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("PayOutStatus", "PayOutStatus", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("TradeCatalog", "TradeCatalog", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("TradeID", "TradeID", OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("TradeType", "TradeType", OracleType.Number, 8));

            // Oracle parameter names use a V_ prefix where the SQL set uses @, and PayID again
            // stays out of set 1.
            OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_Account", "Account", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Amount", "Amount", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerName", "CustomerName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PayCode", "PayCode", OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PayDesc", "PayDesc", OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PaymentMethodID", "PaymentMethodID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PaymentName", "PaymentName", OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_PayOutStatus", "PayOutStatus", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TradeCatalog", "TradeCatalog", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TradeID", "TradeID", OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TradeType", "TradeType", OracleType.Number, 8));
			// As in the SQL sets, Oracle set 2 carries only the PayID parameter.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_PayID", "PayID", OracleType.Number, 8));

            // The generic sets use System.Data DbType: String for text, Currency for Amount,
            // DateTime for CreateTime and Int64 for every field that is BigInt in the SQL sets.
            DBMapping[0] = new DBMappingCollection();
            DBMapping[0].Add(new DBMapping("Account", "Account", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("Amount", "Amount", DbType.Currency, 8));
            DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[0].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("CustomerName", "CustomerName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("PayCode", "PayCode", DbType.String, 128));
            DBMapping[0].Add(new DBMapping("PayDesc", "PayDesc", DbType.String, 1024));
            DBMapping[0].Add(new DBMapping("PayID", "PayID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("PaymentMethodID", "PaymentMethodID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("PaymentName", "PaymentName", DbType.String, 256));
            DBMapping[0].Add(new DBMapping("PayOutStatus", "PayOutStatus", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[0].Add(new DBMapping("TradeCatalog", "TradeCatalog", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("TradeID", "TradeID", DbType.Int64, 8));
            DBMapping[0].Add(new DBMapping("TradeType", "TradeType", DbType.Int64, 8));
            // Unlike the SQL and Oracle parameter sets, generic set 1 keeps bare field names with
            // no prefix, so its names match set 0 except that PayID is absent.
            DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add(new DBMapping("Account", "Account", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("Amount", "Amount", DbType.Currency, 8));
            DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[1].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("CustomerName", "CustomerName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("PayCode", "PayCode", DbType.String, 128));
            DBMapping[1].Add(new DBMapping("PayDesc", "PayDesc", DbType.String, 1024));
            DBMapping[1].Add(new DBMapping("PaymentMethodID", "PaymentMethodID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("PaymentName", "PaymentName", DbType.String, 256));
            DBMapping[1].Add(new DBMapping("PayOutStatus", "PayOutStatus", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[1].Add(new DBMapping("TradeCatalog", "TradeCatalog", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("TradeID", "TradeID", DbType.Int64, 8));
            DBMapping[1].Add(new DBMapping("TradeType", "TradeType", DbType.Int64, 8));
            // Generic set 2 matches the other providers by holding PayID alone.
            DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add(new DBMapping("PayID", "PayID", DbType.Int64, 8));

        }

       #region GetF_PayOutList
        
        /// <summary>
        /// Builds an entity carrying only EntityID and passes it to GetF_PayOutListEntity. It
        /// returns that same instance, so whatever the lookup writes into it is what the caller
        /// receives.
        /// </summary>
        public virtual F_PayOutListEntity GetF_PayOutListEntityByID(string entityID)
        {
            F_PayOutListEntity entity = new F_PayOutListEntity();
            entity.EntityID = entityID;
            GetF_PayOutListEntity(entity);
            return entity;
        }
        
        /// <summary>
        /// Reads one record into item in place, and the procedure name depends only on the
        /// connection type.
        /// </summary>
        public virtual void GetF_PayOutListEntity(F_PayOutListEntity item)
        {
            // IsAssignableFrom is true when the runtime type of conn is OracleConnection itself or
            // one of its base types. For example, an OracleConnection takes the package branch,
            // and a SqlConnection falls through to the plain name. conn must be non-null, because
            // GetType on null throws NullReferenceException.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle calls address the procedure inside the PKG_F_PAYOUTLIST package, so the
                // name carries the package prefix; other providers use the bare procedure name.
                GetByKey("PKG_F_PAYOUTLIST.GETS_F_PAYOUTLIST", item);
            }
            else
            {
                GetByKey("GetF_PayOutListEntity", item);
            }
        }
        #endregion
        
        #region RemoveF_PayOutList
        
        /// <summary>
        /// Removes by ID through the entity overload, so the provider choice is made once in
        /// RemoveF_PayOutListEntity, and the temporary entity carries only EntityID.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            F_PayOutListEntity entity = new F_PayOutListEntity();
            entity.EntityID = entityID;
            RemoveF_PayOutListEntity(entity);
        }
        
        /// <summary>
        /// Uses the same connection-type test as the get path. The Oracle name ends in
        /// DEL_F_PAYOUTLIST while the other is DeleteF_PayOutListEntity, so both strings must match
        /// the deployed procedures whenever either is renamed.
        /// </summary>
        public virtual void RemoveF_PayOutListEntity(F_PayOutListEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                RemoveByKey("PKG_F_PAYOUTLIST.DEL_F_PAYOUTLIST", item);
            }
            else
            {
                RemoveByKey("DeleteF_PayOutListEntity", item);
            }
        }
        #endregion
        
        #region InsertF_PayOutList
        
        /// <summary>
        /// Inserts item through INS_F_PAYOUTLIST on Oracle or InsertF_PayOutListEntity elsewhere.
        /// The method returns nothing, so anything the helper writes back can reach the caller only
        /// through item itself.
        /// </summary>
        public virtual void InsertF_PayOutListEntity(F_PayOutListEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                InsertEntity("PKG_F_PAYOUTLIST.INS_F_PAYOUTLIST", item);
            }
            else
            {
                InsertEntity("InsertF_PayOutListEntity", item);
            }
        }
        #endregion
        
        #region UpdateF_PayOutList
        
        /// <summary>
        /// Updates through UPD_F_PAYOUTLIST on Oracle or UpdateF_PayOutListEntity elsewhere, with
        /// item supplying both the key and the new values.
        /// </summary>
        public virtual void UpdateF_PayOutListEntity(F_PayOutListEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                UpdateByKey("PKG_F_PAYOUTLIST.UPD_F_PAYOUTLIST", item);
            }
            else
            {
                UpdateByKey("UpdateF_PayOutListEntity", item);
            }
        }
        #endregion
        
        #region GetF_PayOutListCollection
        
        /// <summary>
        /// Fetches many records by building a new empty entity and passing it to GetAllBySP,
        /// together with args unchanged, under the provider's procedure name. The result is cast to
        /// List&lt;F_PayOutListEntity&gt;, which throws InvalidCastException if the helper returns
        /// any other type.
        /// </summary>
        public virtual List<F_PayOutListEntity> GetF_PayOutListCollection( Dictionary<string,object> args)
        {
             // The entity is created before the connection test, so both branches pass the same
             // fresh, empty instance.
             F_PayOutListEntity entity = new F_PayOutListEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
            return (List<F_PayOutListEntity>)GetAllBySP("PKG_F_PAYOUTLIST.GETM_F_PAYOUTLIST", entity, args);
            }
            else
            {
            return (List<F_PayOutListEntity>)GetAllBySP("GetF_PayOutListCollection", entity, args);
            }
            
        }
    
        #endregion
	}
}
