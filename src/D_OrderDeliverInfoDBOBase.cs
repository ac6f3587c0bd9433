/*
 * Maps order delivery info entities to database stored procedures for get, delete, insert, update
 * and collection queries. The constructor fills three mapping tables, one per provider family
 * (SqlDBMapping, OracleDBMapping and the generic DBMapping), each indexed by Operator, pairing a
 * parameter name with a field name, a provider type and a size. Each data method then checks the
 * runtime type of this.dac.conn and passes either a package-qualified Oracle procedure name or a
 * plain procedure name to an inherited helper. Every method reads this.dac.conn, so dac must be
 * assigned before any call, as the DataAccess constructor of D_OrderDeliverInfoDBO does.
 */
using System;
using System.Data;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using System.Collections.Generic;
using OracleClient = System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Provides the base implementation for the 订单配送信息 to access database, 
	/// you should derived from this class in the "BusinessImplement" class.
	/// </summary>
	public class D_OrderDeliverInfoDBOBase : DBO
	{

		/// <summary>
		/// Runs for every instance, including each D_OrderDeliverInfoDBO the service creates per
		/// call, so all nine lists (three providers times three operations) are rebuilt each time.
		/// Only the Insert, Update and Delete slots are filled; the get and collection methods pass
		/// no mapping of their own from here.
		/// </summary>
		public D_OrderDeliverInfoDBOBase()
		{
			this.SqlDBMapping[(int)Operator.Insert] = new DBMappingCollection();
			// Insert lists eleven parameters with no prefix on their names, DeliverID among them;
			// the last argument is the size, e.g. 8 for each BigInt id, 256 for Consignee and 4000
			// for Remark.
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("Consignee","Consignee",SqlDbType.NVarChar,256));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("DeliverCode","DeliverCode",SqlDbType.NVarChar,128));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("DeliverDesc","DeliverDesc",SqlDbType.NVarChar,1024));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("DeliverID","DeliverID",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("DeliverType","DeliverType",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("ExpressID","ExpressID",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("ExpressNo","ExpressNo",SqlDbType.NVarChar,128));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("OrderID","OrderID",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Insert].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));

			// Update repeats the insert fields minus DeliverID, ten in all, so DeliverID is not
			// among the values passed for an update.
			this.SqlDBMapping[(int)Operator.Update] = new DBMappingCollection();
			// SQL Server update and delete parameter names carry the "@" prefix, while the insert
			// names above have none.
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@Consignee","Consignee",SqlDbType.NVarChar,256));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@DeliverCode","DeliverCode",SqlDbType.NVarChar,128));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@DeliverDesc","DeliverDesc",SqlDbType.NVarChar,1024));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@DeliverType","DeliverType",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@ExpressID","ExpressID",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@ExpressNo","ExpressNo",SqlDbType.NVarChar,128));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@OrderID","OrderID",SqlDbType.BigInt,8));
			this.SqlDBMapping[(int)Operator.Update].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));

			// Delete takes only DeliverID from the entity.
			this.SqlDBMapping[(int)Operator.Delete] = new DBMappingCollection();
			this.SqlDBMapping[(int)Operator.Delete].Add(new SqlDBMapping("@DeliverID","DeliverID",SqlDbType.BigInt,8));
			
			// The Oracle lists mirror the SQL Server ones field for field and with the same sizes,
			// but every BigInt becomes OracleType.Number; insert names again have no prefix.
			this.OracleDBMapping[(int)Operator.Insert] = new DBMappingCollection();
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("Consignee","Consignee",OracleClient.OracleType.NVarChar,256));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("CreateTime","CreateTime",OracleClient.OracleType.DateTime,21));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("CreatorID","CreatorID",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("DeliverCode","DeliverCode",OracleClient.OracleType.NVarChar,128));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("DeliverDesc","DeliverDesc",OracleClient.OracleType.NVarChar,1024));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("DeliverID","DeliverID",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("DeliverType","DeliverType",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("ExpressID","ExpressID",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("ExpressNo","ExpressNo",OracleClient.OracleType.NVarChar,128));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("OrderID","OrderID",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Insert].Add(new OracleDBMapping("Remark","Remark",OracleClient.OracleType.NVarChar,4000));

			this.OracleDBMapping[(int)Operator.Update] = new DBMappingCollection();
			// Oracle update and delete parameter names use a V_ prefix where SQL Server uses "@",
			// e.g. "V_Consignee" against "@Consignee" for the Consignee field.
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_Consignee","Consignee",OracleClient.OracleType.NVarChar,256));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleClient.OracleType.DateTime,21));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_DeliverCode","DeliverCode",OracleClient.OracleType.NVarChar,128));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_DeliverDesc","DeliverDesc",OracleClient.OracleType.NVarChar,1024));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_DeliverType","DeliverType",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_ExpressID","ExpressID",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_ExpressNo","ExpressNo",OracleClient.OracleType.NVarChar,128));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_OrderID","OrderID",OracleClient.OracleType.Number,8));
			this.OracleDBMapping[(int)Operator.Update].Add(new OracleDBMapping("V_Remark","Remark",OracleClient.OracleType.NVarChar,4000));

			this.OracleDBMapping[(int)Operator.Delete] = new DBMappingCollection();
			this.OracleDBMapping[(int)Operator.Delete].Add(new OracleDBMapping("V_DeliverID","DeliverID",OracleClient.OracleType.Number,8));
			
			// The generic DbType lists use unprefixed names for all three operations, String for
			// text and Int64 for the id columns, with the same sizes and the same field sets as
			// the provider-specific lists.
			this.DBMapping[(int)Operator.Insert] = new DBMappingCollection();
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("Consignee","Consignee",DbType.String,256));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("DeliverCode","DeliverCode",DbType.String,128));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("DeliverDesc","DeliverDesc",DbType.String,1024));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("DeliverID","DeliverID",DbType.Int64,8));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("DeliverType","DeliverType",DbType.Int64,8));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("ExpressID","ExpressID",DbType.Int64,8));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("ExpressNo","ExpressNo",DbType.String,128));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("OrderID","OrderID",DbType.Int64,8));
			this.DBMapping[(int)Operator.Insert].Add(new DBMapping("Remark","Remark",DbType.String,4000));

			this.DBMapping[(int)Operator.Update] = new DBMappingCollection();
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("Consignee","Consignee",DbType.String,256));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("DeliverCode","DeliverCode",DbType.String,128));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("DeliverDesc","DeliverDesc",DbType.String,1024));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("DeliverType","DeliverType",DbType.Int64,8));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("ExpressID","ExpressID",DbType.Int64,8));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("ExpressNo","ExpressNo",DbType.String,128));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("OrderID","OrderID",DbType.Int64,8));
			this.DBMapping[(int)Operator.Update].Add(new DBMapping("Remark","Remark",DbType.String,4000));

			this.DBMapping[(int)Operator.Delete] = new DBMappingCollection();
			this.DBMapping[(int)Operator.Delete].Add(new DBMapping("DeliverID","DeliverID",DbType.Int64,8));
			
		}

		/// <summary>
		/// Retrieves a single record as an D_OrderDeliverInfoEntity ,using the given Entity key.
		/// </summary>
		public virtual D_OrderDeliverInfoEntity GetD_OrderDeliverInfoEntityByID(string entityID)
		{
            // Only EntityID is set before the lookup; the object returned is this same instance
            // after GetD_OrderDeliverInfoEntity has run, so its other fields hold whatever
            // GetByKey writes into it.
            D_OrderDeliverInfoEntity item = new D_OrderDeliverInfoEntity();
            item.EntityID = entityID;

            GetD_OrderDeliverInfoEntity(item);

			return item;
		}
		
		/// <summary>
		/// Retrieves a single record to an D_OrderDeliverInfoEntity ,using the given Entity key.
		/// </summary>
        public virtual void GetD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item)
		{
		    // IsAssignableFrom is true when the connection's runtime type is OracleConnection or
		    // one of its base types, so an OracleConnection takes the package-qualified name and a
		    // SqlConnection, for example, takes the plain one. The same test repeats in every
		    // method below, and a null dac or conn throws NullReferenceException here.
		    if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle procedures are addressed through the PKG_D_ORDERDELIVERINFO package,
                // GETS_ for a single-row read and GETM_ for the collection below.
                GetByKey("PKG_D_ORDERDELIVERINFO.GETS_D_ORDERDELIVERINFO", item);
            }
            else
            {
                GetByKey("GetD_OrderDeliverInfoEntity", item);
            }
		}
		

		/// <summary>
		/// Deletes a given Entity from the database.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
            // Builds a key-only entity the same way as GetD_OrderDeliverInfoEntityByID and hands
            // it on, so removal by ID and removal by entity share one provider choice.
            D_OrderDeliverInfoEntity item = new D_OrderDeliverInfoEntity();
            item.EntityID = entityID;

            RemoveD_OrderDeliverInfoEntity(item);
		}
		
		/// <summary>
		/// Deletes a given Entity from the database.
		/// </summary>
        public virtual void RemoveD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item)
		{
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle deletes go to DEL_ in the package; other providers call
                // DeleteD_OrderDeliverInfoEntity.
                RemoveByKey("PKG_D_ORDERDELIVERINFO.DEL_D_ORDERDELIVERINFO", item);
            }
            else
            {
                RemoveByKey("DeleteD_OrderDeliverInfoEntity", item);
            }
		}
		
		/// <summary>
		/// Inserts a new row in the database.
		/// </summary>
		public virtual void InsertD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item)
		{
            // The item is handed to InsertEntity as given and nothing is returned here; the
            // service layer returns this same instance to its caller.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                InsertEntity("PKG_D_ORDERDELIVERINFO.INS_D_ORDERDELIVERINFO", item);
            }
            else
            {
                InsertEntity("InsertD_OrderDeliverInfoEntity", item);
            }
		}
		
		/// <summary>
		/// Updates a record in the database.
		/// </summary>
		public virtual void UpdateD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item)
		{
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // UpdateByKey receives the whole item, while the update mappings above leave
                // DeliverID out of the values sent.
                UpdateByKey("PKG_D_ORDERDELIVERINFO.UPD_D_ORDERDELIVERINFO", item);
            }
            else
            {
                UpdateByKey("UpdateD_OrderDeliverInfoEntity", item);
            }
		}
		
		/// <summary>
		/// Retrieves a Collection.
		/// </summary>
		public virtual List<D_OrderDeliverInfoEntity> GetD_OrderDeliverInfoCollection(Dictionary<string, object> args)
		{
            // This empty list is replaced in both branches below, so the method returns exactly
            // what GetAllBySP yields.
            List<D_OrderDeliverInfoEntity> items = new List<D_OrderDeliverInfoEntity>();

            // A blank entity is passed to GetAllBySP alongside args, which this method forwards
            // unchanged.
            D_OrderDeliverInfoEntity item = new D_OrderDeliverInfoEntity();
		    if (this.dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The cast through object compiles whatever GetAllBySP is declared to return; it
                // throws InvalidCastException at run time if the result is not a
                // List<D_OrderDeliverInfoEntity>, and a null result passes the cast and is
                // returned as null.
                items = (List<D_OrderDeliverInfoEntity>)(object)GetAllBySP("PKG_D_ORDERDELIVERINFO.GETM_D_ORDERDELIVERINFO", item, args);
            }
            else
            {
                items = (List<D_OrderDeliverInfoEntity>)(object)GetAllBySP("GetD_OrderDeliverInfoCollection", item, args);
            }
			
			return items;
		}
		
	}
}
