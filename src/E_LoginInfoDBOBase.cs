/*
 * Maps the login-information record onto three database providers and dispatches its get, remove,
 * insert, update and list calls to named database routines. The constructor fills the inherited
 * SqlDBMapping, OracleDBMapping and DBMapping arrays, each with a column set at index 0, an
 * insert-parameter set at index 1 and a key set at index 2. Each data method then checks the
 * runtime type of dac.conn and picks a PKG_E_LOGININFO package routine for an Oracle connection or
 * a plainly named routine otherwise. It then hands the routine name and entity to the matching
 * inherited DBO method.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Every data method reads dac.conn, so dac must be assigned before any call; the derived
    /// E_LoginInfoDBO(DataAccess) constructor is the shown place that sets it.
    /// </summary>
    public class E_LoginInfoDBOBase 
        : DBO
    {
        #region Construct
		/// <summary>
		/// Builds nine mapping collections, three per provider, whose contents are kept in step:
		/// the same fields with the same sizes in each, so a field added to one provider's sets
		/// needs matching entries in the other two.
		/// </summary>
		public E_LoginInfoDBOBase()
        {
			// SqlDBMapping
			SqlDBMapping[0] = new DBMappingCollection();
			
			// Column set: all 17 fields in alphabetical order. The first argument is the
			// database-side name, which gains a prefix in the insert sets, and the second stays
			// the plain field name. The last argument is the size, e.g. 128 for Code and 8 for the
			// BigInt CustomerID.
			SqlDBMapping[0].Add(new SqlDBMapping("Code", "Code",SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime",SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CustomerID", "CustomerID",SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("DayFailedNumber", "DayFailedNumber",SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("DayLoginNumber", "DayLoginNumber",SqlDbType.Int, 4));
			SqlDBMapping[0].Add(new SqlDBMapping("FailedArea", "FailedArea",SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("FailedIP", "FailedIP",SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("FailedTime", "FailedTime",SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("Keyword", "Keyword",SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("LatestLoginArea", "LatestLoginArea",SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("LatestLoginIP", "LatestLoginIP",SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("LatestLoginTime", "LatestLoginTime",SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("LatestModifyTime", "LatestModifyTime",SqlDbType.DateTime, 21));
			// LoginID is listed with the columns but, unlike the other 16 fields, has no entry in
			// the insert set below; it appears again only in the key set.
			SqlDBMapping[0].Add(new SqlDBMapping("LoginID", "LoginID",SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("LoginName", "LoginName",SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark",SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("TotalLoginNumber", "TotalLoginNumber",SqlDbType.Int, 4));
			
			// Insert
			SqlDBMapping[1] = new DBMappingCollection();
			
			// Insert set: the same fields as parameters named with an '@' prefix while the second
			// argument stays the bare field name, e.g. '@DayLoginNumber' paired with
			// 'DayLoginNumber' as Int of size 4.
			SqlDBMapping[1].Add(new SqlDBMapping("@Code", "Code",SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime",SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CustomerID", "CustomerID",SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@DayFailedNumber", "DayFailedNumber",SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@DayLoginNumber", "DayLoginNumber",SqlDbType.Int, 4));
			SqlDBMapping[1].Add(new SqlDBMapping("@FailedArea", "FailedArea",SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@FailedIP", "FailedIP",SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@FailedTime", "FailedTime",SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@Keyword", "Keyword",SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@LatestLoginArea", "LatestLoginArea",SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@LatestLoginIP", "LatestLoginIP",SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@LatestLoginTime", "LatestLoginTime",SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@LatestModifyTime", "LatestModifyTime",SqlDbType.DateTime, 21));
			// LoginID is skipped here, so this set holds 16 parameters, not 17.
			SqlDBMapping[1].Add(new SqlDBMapping("@LoginName", "LoginName",SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark",SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@TotalLoginNumber", "TotalLoginNumber",SqlDbType.Int, 4));
			
			// Key
			SqlDBMapping[2] = new DBMappingCollection();
			
			// Key set: LoginID alone, as '@LoginID' BigInt of size 8.
			SqlDBMapping[2].Add(new SqlDBMapping("@LoginID", "LoginID",SqlDbType.BigInt, 8));
			


			// OracleDBMapping
			OracleDBMapping[0] = new DBMappingCollection();
			
			// Oracle column set: same names and sizes as the SQL Server set, with BigInt becoming
			// OracleType.Number, Int becoming Int32, and NVarChar and DateTime unchanged.
			OracleDBMapping[0].Add(new OracleDBMapping("Code", "Code",OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime",OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CustomerID", "CustomerID",OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("DayFailedNumber", "DayFailedNumber",OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("DayLoginNumber", "DayLoginNumber",OracleType.Int32, 4));
			OracleDBMapping[0].Add(new OracleDBMapping("FailedArea", "FailedArea",OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("FailedIP", "FailedIP",OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("FailedTime", "FailedTime",OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("Keyword", "Keyword",OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("LatestLoginArea", "LatestLoginArea",OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("LatestLoginIP", "LatestLoginIP",OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("LatestLoginTime", "LatestLoginTime",OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("LatestModifyTime", "LatestModifyTime",OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("LoginID", "LoginID",OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("LoginName", "LoginName",OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark",OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("TotalLoginNumber", "TotalLoginNumber",OracleType.Int32, 4));
			
			// Insert
			OracleDBMapping[1] = new DBMappingCollection();
			
			// Oracle parameters take a 'V_' prefix instead of '@', e.g. 'V_FailedIP' for the
			// FailedIP field; LoginID is again left out of the insert set.
			OracleDBMapping[1].Add(new OracleDBMapping("V_Code", "Code",OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime",OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CustomerID", "CustomerID",OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DayFailedNumber", "DayFailedNumber",OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_DayLoginNumber", "DayLoginNumber",OracleType.Int32, 4));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FailedArea", "FailedArea",OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FailedIP", "FailedIP",OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_FailedTime", "FailedTime",OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Keyword", "Keyword",OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_LatestLoginArea", "LatestLoginArea",OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_LatestLoginIP", "LatestLoginIP",OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_LatestLoginTime", "LatestLoginTime",OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_LatestModifyTime", "LatestModifyTime",OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_LoginName", "LoginName",OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark",OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TotalLoginNumber", "TotalLoginNumber",OracleType.Int32, 4));
			
			// Key
			OracleDBMapping[2] = new DBMappingCollection();
			
			// Oracle key: 'V_LoginID' as Number of size 8.
			OracleDBMapping[2].Add(new OracleDBMapping("V_LoginID", "LoginID",OracleType.Number, 8));
			


			// DBMapping			
			DBMapping[0] = new DBMappingCollection();
			
			// Provider-neutral sets using DbType: NVarChar maps to String, BigInt to Int64 and Int
			// to Int32. None of these sets uses a prefix, so insert and key names equal the field
			// names.
			DBMapping[0].Add(new DBMapping("Code", "Code",DbType.String, 128));
			DBMapping[0].Add(new DBMapping("CreateTime", "CreateTime",DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CustomerID", "CustomerID",DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("DayFailedNumber", "DayFailedNumber",DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("DayLoginNumber", "DayLoginNumber",DbType.Int32, 4));
			DBMapping[0].Add(new DBMapping("FailedArea", "FailedArea",DbType.String, 256));
			DBMapping[0].Add(new DBMapping("FailedIP", "FailedIP",DbType.String, 256));
			DBMapping[0].Add(new DBMapping("FailedTime", "FailedTime",DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("Keyword", "Keyword",DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("LatestLoginArea", "LatestLoginArea",DbType.String, 256));
			DBMapping[0].Add(new DBMapping("LatestLoginIP", "LatestLoginIP",DbType.String, 128));
			DBMapping[0].Add(new DBMapping("LatestLoginTime", "LatestLoginTime",DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("LatestModifyTime", "LatestModifyTime",DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("LoginID", "LoginID",DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("LoginName", "LoginName",DbType.String, 256));
			DBMapping[0].Add(new DBMapping("Remark", "Remark",DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("TotalLoginNumber", "TotalLoginNumber",DbType.Int32, 4));
			
			// Insert
			DBMapping[1] = new DBMappingCollection();
			
			// Neutral insert set: the same 16 fields as the other insert sets, without LoginID.
			DBMapping[1].Add(new DBMapping("Code", "Code",DbType.String, 128));
			DBMapping[1].Add(new DBMapping("CreateTime", "CreateTime",DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CustomerID", "CustomerID",DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("DayFailedNumber", "DayFailedNumber",DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("DayLoginNumber", "DayLoginNumber",DbType.Int32, 4));
			DBMapping[1].Add(new DBMapping("FailedArea", "FailedArea",DbType.String, 256));
			DBMapping[1].Add(new DBMapping("FailedIP", "FailedIP",DbType.String, 256));
			DBMapping[1].Add(new DBMapping("FailedTime", "FailedTime",DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("Keyword", "Keyword",DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("LatestLoginArea", "LatestLoginArea",DbType.String, 256));
			DBMapping[1].Add(new DBMapping("LatestLoginIP", "LatestLoginIP",DbType.String, 128));
			DBMapping[1].Add(new DBMapping("LatestLoginTime", "LatestLoginTime",DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("LatestModifyTime", "LatestModifyTime",DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("LoginName", "LoginName",DbType.String, 256));
			DBMapping[1].Add(new DBMapping("Remark", "Remark",DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("TotalLoginNumber", "TotalLoginNumber",DbType.Int32, 4));
			
			// Key
			DBMapping[2] = new DBMappingCollection();
			
			// Neutral key: LoginID as Int64 of size 8.
			DBMapping[2].Add(new DBMapping("LoginID", "LoginID",DbType.Int64, 8));
			
        }
        #endregion Construct
		
        /// <summary>
        /// Builds a fresh entity holding only the given ID, lets GetE_LoginInfoEntity fill it in
        /// place, and returns that same object; e.g. ID "42" yields a new entity whose EntityID is
        /// "42" plus whatever the lookup loaded into it.
        /// </summary>
        public virtual E_LoginInfoEntity GetE_LoginInfoEntityByID(string entityID)
        {
			E_LoginInfoEntity item = new E_LoginInfoEntity();
            item.EntityID = entityID;
            GetE_LoginInfoEntity(item);
            return item;
        }

        /// <summary>
        /// Loads the record for item's key into item itself through the inherited GetByKey,
        /// choosing PKG_E_LOGININFO.GETS_E_LOGININFO on Oracle and GetE_LoginInfoEntity on other
        /// connections.
        /// </summary>
        public virtual void GetE_LoginInfoEntity(E_LoginInfoEntity item)
        {
            // IsAssignableFrom is true when an OracleConnection could be stored in a variable of
            // the connection's runtime type, which holds when dac.conn is an OracleConnection; any
            // other connection type takes the else branch. The same test drives every data method
            // below.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.GetByKey("PKG_E_LOGININFO.GETS_E_LOGININFO", item);
            }
            else
            {
                base.GetByKey("GetE_LoginInfoEntity", item);
            }
        }

        /// <summary>
        /// Wraps the ID in a new entity so removal goes through the key-based
        /// RemoveE_LoginInfoEntity.
        /// </summary>
        public virtual void RemoveEntityByID(string entityID)
        {
            E_LoginInfoEntity item = new E_LoginInfoEntity();
            item.EntityID = entityID;
            RemoveE_LoginInfoEntity(item);
        }

        /// <summary>
        /// Deletes by key through RemoveByKey, with PKG_E_LOGININFO.DEL_E_LOGININFO on Oracle and
        /// DeleteE_LoginInfoEntity elsewhere.
        /// </summary>
        public virtual void RemoveE_LoginInfoEntity(E_LoginInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.RemoveByKey("PKG_E_LOGININFO.DEL_E_LOGININFO", item);
            }
            else
            {
                base.RemoveByKey("DeleteE_LoginInfoEntity", item);
            }
        }

        /// <summary>
        /// Passes the whole entity to InsertEntity, using PKG_E_LOGININFO.INS_E_LOGININFO on Oracle
        /// and InsertE_LoginInfoEntity elsewhere; LoginID is absent from every insert set built in
        /// the constructor.
        /// </summary>
        public virtual void InsertE_LoginInfoEntity(E_LoginInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.InsertEntity("PKG_E_LOGININFO.INS_E_LOGININFO", item);
            }
            else
            {
                base.InsertEntity("InsertE_LoginInfoEntity", item);
            }
        }

        /// <summary>
        /// Writes item through UpdateByKey, picking PKG_E_LOGININFO.UPD_E_LOGININFO on Oracle and
        /// UpdateE_LoginInfoEntity elsewhere.
        /// </summary>
        public virtual void UpdateE_LoginInfoEntity(E_LoginInfoEntity item)
        {
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                base.UpdateByKey("PKG_E_LOGININFO.UPD_E_LOGININFO", item);
            }
             else
            {
                base.UpdateByKey("UpdateE_LoginInfoEntity", item);
            }
        }

        /// <summary>
        /// Lists records for args through GetAllBySP, giving it a newly constructed entity of this
        /// type alongside the arguments; the routine is PKG_E_LOGININFO.GETM_E_LOGININFO on Oracle
        /// and GetE_LoginInfoCollection elsewhere.
        /// </summary>
        public virtual List<E_LoginInfoEntity> GetE_LoginInfoCollection(Dictionary<string,object> args)
        {
            E_LoginInfoEntity item = new E_LoginInfoEntity();
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The inherited result is cast to List<E_LoginInfoEntity>: a null result passes
                // through as null, and any other type makes the cast throw InvalidCastException.
                return (List<E_LoginInfoEntity>)base.GetAllBySP("PKG_E_LOGININFO.GETM_E_LOGININFO", item, args);
            }
            else
            {
                return (List<E_LoginInfoEntity>)base.GetAllBySP("GetE_LoginInfoCollection", item, args);
            }
        }

    }//End of Class
}//End of namespace
