/*
 * Describes how an E_DesignInstituteQuote record's fields map to database parameters for SQL
 * Server, Oracle and the generic System.Data.DbType, and sends get, remove, insert, update and
 * list requests to named stored procedures through the DBO base class. The constructor fills three
 * mapping sets for each provider. Each data method checks the runtime type of dac.conn, picks
 * either an Oracle package procedure name or a plain procedure name, and passes that name and the
 * entity to an inherited base call. The derived E_DesignInstituteQuoteDBO adds a constructor that
 * stores the DataAccess whose connection every method reads, so that connection must be set before
 * any data method runs.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Data;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Holds the per-provider mapping tables and the procedure-name routing; it is virtual
    /// throughout, so the derived class can override single operations.
    /// </summary>
    public class E_DesignInstituteQuoteDBOBase : DBO
    {
        /// <summary>
        /// Builds three mapping collections, indexed 0, 1 and 2, for each of SqlDBMapping,
        /// OracleDBMapping and DBMapping. When a column is added or resized, all three providers
        /// need a matching entry in the same sets, or one backend will bind a different field list
        /// from the others.
        /// </summary>
        public E_DesignInstituteQuoteDBOBase ()
        {

			 // Set 0 lists all fifteen fields, with both name arguments equal to the bare column
			 // name, in alphabetical order.
			 SqlDBMapping [ 0 ] = new DBMappingCollection ();
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "CreateTime" , "CreateTime" , System.Data.SqlDbType.DateTime , 21 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "CreatorID" , "CreatorID" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "CreatorType" , "CreatorType" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "InsID" , "InsID" , System.Data.SqlDbType.BigInt , 8 ));		
		// Price is Money here, OracleType.Number in the Oracle set and DbType.Currency in the
		// generic set; those three types are the ones to keep in step if its precision changes.
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "Price" , "Price" , System.Data.SqlDbType.Money , 8 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "QuoteCode" , "QuoteCode" , System.Data.SqlDbType.NVarChar , 128 ));		
		// QuoteID is present in set 0 but left out of set 1, which is the only difference in field
		// content between the two sets.
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "QuoteID" , "QuoteID" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "Remark" , "Remark" , System.Data.SqlDbType.NVarChar , 4000 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "TransactionType" , "TransactionType" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "Unit" , "Unit" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "UpdateContent" , "UpdateContent" , System.Data.SqlDbType.NVarChar , 1024 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "UpdateTime" , "UpdateTime" , System.Data.SqlDbType.DateTime , 21 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "UpdatorID" , "UpdatorID" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "UpdatorType" , "UpdatorType" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 0 ].Add ( new SqlDBMapping ( "Url" , "Url" , System.Data.SqlDbType.NVarChar , 1024 ));
		 // Set 1 gives "@"-prefixed parameter names in its first argument and bare column names in
		 // its second, and holds fourteen entries because QuoteID is omitted.
		 SqlDBMapping [ 1 ] = new DBMappingCollection ();
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@CreateTime" , "CreateTime" , System.Data.SqlDbType.DateTime , 21 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@CreatorID" , "CreatorID" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@CreatorType" , "CreatorType" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@InsID" , "InsID" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@Price" , "Price" , System.Data.SqlDbType.Money , 8 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@QuoteCode" , "QuoteCode" , System.Data.SqlDbType.NVarChar , 128 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@Remark" , "Remark" , System.Data.SqlDbType.NVarChar , 4000 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@TransactionType" , "TransactionType" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@Unit" , "Unit" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@UpdateContent" , "UpdateContent" , System.Data.SqlDbType.NVarChar , 1024 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@UpdateTime" , "UpdateTime" , System.Data.SqlDbType.DateTime , 21 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@UpdatorID" , "UpdatorID" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@UpdatorType" , "UpdatorType" , System.Data.SqlDbType.BigInt , 8 ));		
		SqlDBMapping [ 1 ].Add ( new SqlDBMapping ( "@Url" , "Url" , System.Data.SqlDbType.NVarChar , 1024 ));
		 // Set 2 has a single entry, @QuoteID, and is the only SQL Server set naming QuoteID as a
		 // parameter.
		 SqlDBMapping [ 2 ] = new DBMappingCollection ();
		SqlDBMapping [ 2 ].Add ( new SqlDBMapping ( "@QuoteID" , "QuoteID" , System.Data.SqlDbType.BigInt , 8 ));

			 // The Oracle sets mirror the SQL Server sets entry for entry, but every numeric
			 // column, BigInt or Money alike, becomes OracleType.Number with length 8.
			 OracleDBMapping [ 0 ] = new DBMappingCollection ();
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "CreateTime" , "CreateTime" , System.Data.OracleClient.OracleType.DateTime , 21 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "CreatorID" , "CreatorID" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "CreatorType" , "CreatorType" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "InsID" , "InsID" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "Price" , "Price" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "QuoteCode" , "QuoteCode" , System.Data.OracleClient.OracleType.NVarChar , 128 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "QuoteID" , "QuoteID" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "Remark" , "Remark" , System.Data.OracleClient.OracleType.NVarChar , 4000 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "TransactionType" , "TransactionType" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "Unit" , "Unit" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "UpdateContent" , "UpdateContent" , System.Data.OracleClient.OracleType.NVarChar , 1024 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "UpdateTime" , "UpdateTime" , System.Data.OracleClient.OracleType.DateTime , 21 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "UpdatorID" , "UpdatorID" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "UpdatorType" , "UpdatorType" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 0 ].Add ( new OracleDBMapping ( "Url" , "Url" , System.Data.OracleClient.OracleType.NVarChar , 1024 ));
		 // Oracle parameter names use the prefix "V_" where the SQL Server set uses "@"; QuoteID
		 // is again omitted from set 1.
		 OracleDBMapping [ 1 ] = new DBMappingCollection ();
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_CreateTime" , "CreateTime" , System.Data.OracleClient.OracleType.DateTime , 21 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_CreatorID" , "CreatorID" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_CreatorType" , "CreatorType" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_InsID" , "InsID" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_Price" , "Price" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_QuoteCode" , "QuoteCode" , System.Data.OracleClient.OracleType.NVarChar , 128 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_Remark" , "Remark" , System.Data.OracleClient.OracleType.NVarChar , 4000 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_TransactionType" , "TransactionType" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_Unit" , "Unit" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_UpdateContent" , "UpdateContent" , System.Data.OracleClient.OracleType.NVarChar , 1024 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_UpdateTime" , "UpdateTime" , System.Data.OracleClient.OracleType.DateTime , 21 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_UpdatorID" , "UpdatorID" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_UpdatorType" , "UpdatorType" , System.Data.OracleClient.OracleType.Number , 8 ));		
		OracleDBMapping [ 1 ].Add ( new OracleDBMapping ( "V_Url" , "Url" , System.Data.OracleClient.OracleType.NVarChar , 1024 ));
		 // As with the SQL Server set 2, the only Oracle entry here is V_QuoteID.
		 OracleDBMapping [ 2 ] = new DBMappingCollection ();
		OracleDBMapping [ 2 ].Add ( new OracleDBMapping ( "V_QuoteID" , "QuoteID" , System.Data.OracleClient.OracleType.Number , 8 ));

 
			// The generic set maps BigInt to DbType.Int64, Money to DbType.Currency and NVarChar
			// to DbType.String, keeping the same lengths as the SQL Server set.
			DBMapping [ 0 ] = new DBMappingCollection ();
		DBMapping [ 0 ].Add ( new DBMapping ( "CreateTime" , "CreateTime" , System.Data.DbType.DateTime , 21 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "CreatorID" , "CreatorID" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "CreatorType" , "CreatorType" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "InsID" , "InsID" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "Price" , "Price" , System.Data.DbType.Currency , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "QuoteCode" , "QuoteCode" , System.Data.DbType.String , 128 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "QuoteID" , "QuoteID" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "Remark" , "Remark" , System.Data.DbType.String , 4000 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "TransactionType" , "TransactionType" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "Unit" , "Unit" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "UpdateContent" , "UpdateContent" , System.Data.DbType.String , 1024 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "UpdateTime" , "UpdateTime" , System.Data.DbType.DateTime , 21 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "UpdatorID" , "UpdatorID" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "UpdatorType" , "UpdatorType" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 0 ].Add ( new DBMapping ( "Url" , "Url" , System.Data.DbType.String , 1024 ));
		 // Unlike the SQL Server and Oracle sets 1, this set uses bare names with no prefix in
		 // both arguments, while still omitting QuoteID.
		 DBMapping [ 1 ] = new DBMappingCollection ();
		DBMapping [ 1 ].Add ( new DBMapping ( "CreateTime" , "CreateTime" , System.Data.DbType.DateTime , 21 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "CreatorID" , "CreatorID" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "CreatorType" , "CreatorType" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "InsID" , "InsID" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "Price" , "Price" , System.Data.DbType.Currency , 8 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "QuoteCode" , "QuoteCode" , System.Data.DbType.String , 128 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "Remark" , "Remark" , System.Data.DbType.String , 4000 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "TransactionType" , "TransactionType" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "Unit" , "Unit" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "UpdateContent" , "UpdateContent" , System.Data.DbType.String , 1024 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "UpdateTime" , "UpdateTime" , System.Data.DbType.DateTime , 21 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "UpdatorID" , "UpdatorID" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "UpdatorType" , "UpdatorType" , System.Data.DbType.Int64 , 8 ));		
		DBMapping [ 1 ].Add ( new DBMapping ( "Url" , "Url" , System.Data.DbType.String , 1024 ));
		 DBMapping [ 2 ] = new DBMappingCollection ();
		// The generic set 2 also holds only QuoteID, unprefixed.
		DBMapping [ 2 ].Add ( new DBMapping ( "QuoteID" , "QuoteID" , System.Data.DbType.Int64 , 8 ));


        }

        ///<summary>
        /// 获取E_DesignInstituteQuote实体的一个实例
        ///</summary>
        public virtual E_DesignInstituteQuoteEntity GetE_DesignInstituteQuoteEntityByID(string entityID)
        {
            // A new entity carries only the given EntityID, and the fetch below fills it in place;
            // the method returns the same instance it created.
            E_DesignInstituteQuoteEntity entity = new E_DesignInstituteQuoteEntity();
            entity.EntityID=entityID;
            this.GetE_DesignInstituteQuoteEntity(entity);
            return entity;
        }
  

        ///<summary>
        /// 通过指定的主键值获取一个E_DesignInstituteQuote实体
        ///</summary>
        public virtual void GetE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item)
        {
            // IsAssignableFrom returns true when the connection object is an OracleConnection; for
            // other connection types, such as a SqlConnection, the else branch runs. All five data
            // methods use this same test.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // On Oracle the lookup goes to the GETS_ procedure inside package
                // PKG_E_DESIGNINSTITUTEQUOTE.
                base.GetByKey("PKG_E_DESIGNINSTITUTEQUOTE.GETS_E_DESIGNINSTITUTEQUOTE", item);

            }
            else
            {
                // Any non-Oracle connection calls the plain procedure name instead, so both
                // backends must define their procedure under exactly these strings.
                base.GetByKey("GetE_DesignInstituteQuoteEntity", item);
            }
        }

        ///<summary>
        /// 通过指定的主键删除一个E_DesignInstituteQuote实体
        ///</summary>
        public virtual void RemoveEntityByID (string entityID)
        {
            // Same pattern as the get-by-ID wrapper: a bare entity carrying only EntityID is built
            // and passed to the entity-based removal.
            E_DesignInstituteQuoteEntity entity = new E_DesignInstituteQuoteEntity();
            entity.EntityID=entityID;
            this.RemoveE_DesignInstituteQuoteEntity(entity);
        }

        ///<summary>
        /// 删除一个指定的E_DesignInstituteQuote实体
        ///</summary>
        public virtual void RemoveE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item)
        {
            // The Oracle package procedure DEL_E_DESIGNINSTITUTEQUOTE handles deletion; other
            // providers use DeleteE_DesignInstituteQuoteEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                base.RemoveByKey("PKG_E_DESIGNINSTITUTEQUOTE.DEL_E_DESIGNINSTITUTEQUOTE",item);

            }
            else
            {
                base.RemoveByKey("DeleteE_DesignInstituteQuoteEntity",item);
            }
        }


        ///<summary>
        /// 添加一个新的E_DesignInstituteQuote实体
        ///</summary>
        public virtual void InsertE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item)
        {
            // Insert routes to INS_E_DESIGNINSTITUTEQUOTE on Oracle or
            // InsertE_DesignInstituteQuoteEntity elsewhere; the entity is passed unchanged to
            // InsertEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                base.InsertEntity("PKG_E_DESIGNINSTITUTEQUOTE.INS_E_DESIGNINSTITUTEQUOTE",item);

            }
            else
            {
                base.InsertEntity("InsertE_DesignInstituteQuoteEntity",item);
            }
        }

        ///<summary>
        /// 更新一个指定的E_DesignInstituteQuote实体
        ///</summary>
        public virtual void UpdateE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item)
        {
            // Update routes to UPD_E_DESIGNINSTITUTEQUOTE on Oracle or
            // UpdateE_DesignInstituteQuoteEntity elsewhere, through UpdateByKey.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                base.UpdateByKey("PKG_E_DESIGNINSTITUTEQUOTE.UPD_E_DESIGNINSTITUTEQUOTE",item);

            }
            else
            {
                base.UpdateByKey("UpdateE_DesignInstituteQuoteEntity",item);
            }
        }

        ///<summary>
        /// 获取E_DesignInstituteQuote实体集合
        ///</summary>
        public virtual List<E_DesignInstituteQuoteEntity> GetE_DesignInstituteQuoteCollection(Dictionary<string,object> args)
        {
            // An empty entity is passed to GetAllBySP together with the caller's args dictionary;
            // none of its fields are set here.
            E_DesignInstituteQuoteEntity entity = new E_DesignInstituteQuoteEntity ();


            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // The returned object is cast straight to List<E_DesignInstituteQuoteEntity>, so a
                // result of another type raises InvalidCastException, while null passes through as
                // null.
                return (List<E_DesignInstituteQuoteEntity>)base.GetAllBySP("PKG_E_DESIGNINSTITUTEQUOTE.GETM_E_DESIGNINSTITUTEQUOTE", entity,args);

            }
            else
            {

                // The non-Oracle query uses the procedure name GetE_DesignInstituteQuoteCollection
                // with the same entity and args.
                return (List<E_DesignInstituteQuoteEntity>)base.GetAllBySP("GetE_DesignInstituteQuoteCollection", entity,args);       
            }
        }
    }


    ///<summary>
    /// 数据对象类 E_DesignInstituteQuoteDBO
    ///</summary>

    public class E_DesignInstituteQuoteDBO:  E_DesignInstituteQuoteDBOBase
    {
        /// <summary>
        /// This constructor sets no dac, so any dac.conn must come from the base class before a
        /// data method is called.
        /// </summary>
        public E_DesignInstituteQuoteDBO()
		{
		}

        /// <summary>
        /// The service layer uses this constructor, passing its own DataAccess so that the database
        /// work joins the service's connection and scope.
        /// </summary>
        public E_DesignInstituteQuoteDBO(DataAccess dac)
        {
            this.dac = dac;
        }

      
    }
}
