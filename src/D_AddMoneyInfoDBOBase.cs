/*
 * Describes the add-money record to the data layer twice over. The constructor fills three
 * numbered mapping sets for each of three providers (SqlClient, OracleClient and generic DbType),
 * all holding the same eleven columns. Each public method then looks at the runtime type of
 * dac.conn and picks either a package-qualified Oracle procedure name or a plain procedure name,
 * handing it with the entity to an inherited GetByKey, RemoveByKey, InsertEntity, UpdateByKey or
 * GetAllBySP. The ID-based variants build an entity that carries only EntityID and route it
 * through the entity-based methods.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    ///加价信息 DBO基类
    ///</summary>
    public class D_AddMoneyInfoDBOBase : DBO 
    {
		public D_AddMoneyInfoDBOBase() 
		{	
           // Set 0 pairs every column name with itself and is the only set in which MoneyID
           // appears beside the other ten columns. Each entry gives a name, an entity property, a
           // provider type and a size; for example AddDesc is NVarChar of 1024 and Remark is
           // NVarChar of 4000.
           SqlDBMapping[0] = new DBMappingCollection();
           SqlDBMapping[0].Add(new SqlDBMapping("AddDesc","AddDesc",SqlDbType.NVarChar,1024));
           SqlDBMapping[0].Add(new SqlDBMapping("Amount","Amount",SqlDbType.Money,8));
           SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
           SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
           SqlDBMapping[0].Add(new SqlDBMapping("CreatorType","CreatorType",SqlDbType.BigInt,8));
           SqlDBMapping[0].Add(new SqlDBMapping("MoneyCode","MoneyCode",SqlDbType.NVarChar,128));
           SqlDBMapping[0].Add(new SqlDBMapping("MoneyID","MoneyID",SqlDbType.BigInt,8));
           SqlDBMapping[0].Add(new SqlDBMapping("OrderID","OrderID",SqlDbType.BigInt,8));
           SqlDBMapping[0].Add(new SqlDBMapping("PayStatus","PayStatus",SqlDbType.BigInt,8));
           SqlDBMapping[0].Add(new SqlDBMapping("ReasonID","ReasonID",SqlDbType.BigInt,8));
           SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
             
           // Set 1 renames each column with the "@" parameter prefix and leaves MoneyID out, so it
           // lists ten entries rather than eleven. Keep the column order and sizes in step with
           // set 0 when a column is added.
           SqlDBMapping[1] = new DBMappingCollection();
           SqlDBMapping[1].Add(new SqlDBMapping("@AddDesc","AddDesc",SqlDbType.NVarChar,1024));
           SqlDBMapping[1].Add(new SqlDBMapping("@Amount","Amount",SqlDbType.Money,8));
           SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
           SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
           SqlDBMapping[1].Add(new SqlDBMapping("@CreatorType","CreatorType",SqlDbType.BigInt,8));
           SqlDBMapping[1].Add(new SqlDBMapping("@MoneyCode","MoneyCode",SqlDbType.NVarChar,128));
           SqlDBMapping[1].Add(new SqlDBMapping("@OrderID","OrderID",SqlDbType.BigInt,8));
           SqlDBMapping[1].Add(new SqlDBMapping("@PayStatus","PayStatus",SqlDbType.BigInt,8));
           SqlDBMapping[1].Add(new SqlDBMapping("@ReasonID","ReasonID",SqlDbType.BigInt,8));
           SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
             
           // Set 2 holds MoneyID alone, as "@MoneyID", which is the same single column the
           // ID-based methods depend on.
           SqlDBMapping[2] = new DBMappingCollection();
           SqlDBMapping[2].Add(new SqlDBMapping("@MoneyID","MoneyID",SqlDbType.BigInt,8));
            
           // The Oracle sets follow the SqlClient layout. Every numeric column, including Amount
           // and the BigInt identifiers, becomes OracleType.Number with size 8, and NVarChar sizes
           // stay 1024, 128 and 4000.
           OracleDBMapping[0] = new DBMappingCollection();
           OracleDBMapping[0].Add(new OracleDBMapping("AddDesc","AddDesc",OracleType.NVarChar,1024));
           OracleDBMapping[0].Add(new OracleDBMapping("Amount","Amount",OracleType.Number,8));
           OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
           OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
           OracleDBMapping[0].Add(new OracleDBMapping("CreatorType","CreatorType",OracleType.Number,8));
           OracleDBMapping[0].Add(new OracleDBMapping("MoneyCode","MoneyCode",OracleType.NVarChar,128));
           OracleDBMapping[0].Add(new OracleDBMapping("MoneyID","MoneyID",OracleType.Number,8));
           OracleDBMapping[0].Add(new OracleDBMapping("OrderID","OrderID",OracleType.Number,8));
           OracleDBMapping[0].Add(new OracleDBMapping("PayStatus","PayStatus",OracleType.Number,8));
           OracleDBMapping[0].Add(new OracleDBMapping("ReasonID","ReasonID",OracleType.Number,8));
           OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
             
           // Oracle parameter names take a "V_" prefix instead of "@"; as in the SqlClient set 1,
           // MoneyID is absent.
           OracleDBMapping[1] = new DBMappingCollection();
           OracleDBMapping[1].Add(new OracleDBMapping("V_AddDesc","AddDesc",OracleType.NVarChar,1024));
           OracleDBMapping[1].Add(new OracleDBMapping("V_Amount","Amount",OracleType.Number,8));
           OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
           OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
           OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorType","CreatorType",OracleType.Number,8));
           OracleDBMapping[1].Add(new OracleDBMapping("V_MoneyCode","MoneyCode",OracleType.NVarChar,128));
           OracleDBMapping[1].Add(new OracleDBMapping("V_OrderID","OrderID",OracleType.Number,8));
           OracleDBMapping[1].Add(new OracleDBMapping("V_PayStatus","PayStatus",OracleType.Number,8));
           OracleDBMapping[1].Add(new OracleDBMapping("V_ReasonID","ReasonID",OracleType.Number,8));
           OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
             
           // The Oracle counterpart of the MoneyID-only set, named "V_MoneyID".
           OracleDBMapping[2] = new DBMappingCollection();
           OracleDBMapping[2].Add(new OracleDBMapping("V_MoneyID","MoneyID",OracleType.Number,8));


             
           // The generic sets use DbType. Amount maps to Currency, the identifiers to Int64 and
           // the text columns to String, with the same sizes as the provider-specific sets.
           DBMapping[0] = new DBMappingCollection();
           DBMapping[0].Add(new DBMapping("AddDesc","AddDesc",DbType.String,1024));
           DBMapping[0].Add(new DBMapping("Amount","Amount",DbType.Currency,8));
           DBMapping[0].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
           DBMapping[0].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
           DBMapping[0].Add(new DBMapping("CreatorType","CreatorType",DbType.Int64,8));
           DBMapping[0].Add(new DBMapping("MoneyCode","MoneyCode",DbType.String,128));
           DBMapping[0].Add(new DBMapping("MoneyID","MoneyID",DbType.Int64,8));
           DBMapping[0].Add(new DBMapping("OrderID","OrderID",DbType.Int64,8));
           DBMapping[0].Add(new DBMapping("PayStatus","PayStatus",DbType.Int64,8));
           DBMapping[0].Add(new DBMapping("ReasonID","ReasonID",DbType.Int64,8));
           DBMapping[0].Add(new DBMapping("Remark","Remark",DbType.String,4000));
             

           // Unlike the provider sets, generic set 1 keeps bare column names with no parameter
           // prefix, but it still omits MoneyID.
           DBMapping[1] = new DBMappingCollection();
           DBMapping[1].Add(new DBMapping("AddDesc","AddDesc",DbType.String,1024));
           DBMapping[1].Add(new DBMapping("Amount","Amount",DbType.Currency,8));
           DBMapping[1].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));
           DBMapping[1].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));
           DBMapping[1].Add(new DBMapping("CreatorType","CreatorType",DbType.Int64,8));
           DBMapping[1].Add(new DBMapping("MoneyCode","MoneyCode",DbType.String,128));
           DBMapping[1].Add(new DBMapping("OrderID","OrderID",DbType.Int64,8));
           DBMapping[1].Add(new DBMapping("PayStatus","PayStatus",DbType.Int64,8));
           DBMapping[1].Add(new DBMapping("ReasonID","ReasonID",DbType.Int64,8));
           DBMapping[1].Add(new DBMapping("Remark","Remark",DbType.String,4000));
             

           // Generic set 2 again carries MoneyID alone, by its bare name.
           DBMapping[2] = new DBMappingCollection();
           DBMapping[2].Add(new DBMapping("MoneyID","MoneyID",DbType.Int64,8));
            
        }
		#region GetByKey扩展点

        /// <summary>
        /// 获取一个D_AddMoneyInfoEntity的对象。
        /// </summary>
        /// <param name="entityID">对象的ID.</param>
        /// <returns></returns>
        public virtual D_AddMoneyInfoEntity GetD_AddMoneyInfoEntityByID(string entityID)
        {
            // A fresh entity carrying only EntityID is the lookup input. The same instance is
            // returned, so whatever the lookup writes into it is what the caller receives.
            D_AddMoneyInfoEntity myEntity = new D_AddMoneyInfoEntity();
            myEntity.EntityID = entityID;
            GetD_AddMoneyInfoEntity(myEntity);

            return myEntity;
        }
		
        /// <summary>
        /// 获取一个D_AddMoneyInfoEntity的对象。
        /// </summary>
        /// <param name="item">要获取的对象.</param>
        public virtual void GetD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
        {
            // IsAssignableFrom is called on the live connection's runtime type. The check is true
            // when that type is OracleConnection or a type OracleConnection derives from, and any
            // other connection falls to the else branch. The same test recurs in every method
            // below, so both procedure names must exist for each operation.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                //Oracle数据库方式
                 GetByKey("PKG_D_ADDMONEYINFO.GETS_D_ADDMONEYINFO", item);
            }
            else
            {
                // The non-Oracle name is a bare procedure name. The Oracle one above is qualified
                // by the PKG_D_ADDMONEYINFO package.
                GetByKey("GetD_AddMoneyInfoEntity", item);
            }
        }
		#endregion

		#region RemoveByKey扩展点

        /// <summary>
        /// 删除一个D_AddMoneyInfoEntity的对象
        /// </summary>
        /// <param name="entityID">对象的ID.</param>
        /// <returns></returns>
        public virtual void RemoveEntityByID(string entityID)
        {
            // As with the ID lookup, only EntityID is set on this entity, so deletion depends
            // solely on what RemoveD_AddMoneyInfoEntity and its procedure read from that key.
            D_AddMoneyInfoEntity myEntity = new D_AddMoneyInfoEntity();
            myEntity.EntityID = entityID;
            RemoveD_AddMoneyInfoEntity(myEntity);
        }
        
		/// <summary>
        /// 删除一个D_AddMoneyInfoEntity的对象
        /// </summary>
        /// <param name="obj">要删除的对象.</param>
        /// <returns></returns>
        public virtual void RemoveD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
        {
            // Same connection-type test as the lookup. Oracle uses the package's DEL procedure,
            // and every other connection uses DeleteD_AddMoneyInfoEntity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                //Oracle数据库方式
                RemoveByKey("PKG_D_ADDMONEYINFO.DEL_D_ADDMONEYINFO", item);

            }
            else
            {
                RemoveByKey("DeleteD_AddMoneyInfoEntity", item);
            }

        }
		#endregion

		#region Insert扩展点
		/// <summary>
		/// 新建一个D_AddMoneyInfoEntity的对象。
		/// </summary>
        /// <param name="obj">要新建的对象.</param>
        /// <returns></returns>
        public virtual void InsertD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
		{
            // The derived D_AddMoneyInfoDBO overrides this method, so this two-way choice runs
            // only when the object is exactly this base type.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                //Oracle数据库方式
                InsertEntity("PKG_D_ADDMONEYINFO.INS_D_ADDMONEYINFO", item);

            }
            else
            {
                InsertEntity("InsertD_AddMoneyInfoEntity", item);
            }
		}

		#endregion

		#region Update扩展点

		/// <summary>
		/// 更新一个D_AddMoneyInfoEntity的对象。
        /// </summary>
        /// <param name="obj">要更新的对象.</param>
        /// <returns></returns>
        public virtual void UpdateD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
		{
             // Oracle goes to the package's UPD procedure and other connections to
             // UpdateD_AddMoneyInfoEntity; the entity passed in supplies the values.
             if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
             {
                //Oracle数据库方式
                UpdateByKey("PKG_D_ADDMONEYINFO.UPD_D_ADDMONEYINFO", item);

            }
            else
             {
                 UpdateByKey("UpdateD_AddMoneyInfoEntity", item);
             }
		}
		#endregion

		#region GetAll扩展点

		/// <summary>
        /// 获取D_AddMoneyInfoEntity对象的集合。
		/// </summary>
		/// <returns></returns>
        public virtual List<D_AddMoneyInfoEntity> GetD_AddMoneyInfoCollection(Dictionary<string, object> args)
		{
            // 根据条件查询记录表中的记录
            D_AddMoneyInfoEntity item = new D_AddMoneyInfoEntity();
            // The empty entity created just above is passed with args to GetAllBySP. The
            // conditions travel in the args dictionary, not in the entity.
            if (dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                //Oracle数据库方式
                 return  (List<D_AddMoneyInfoEntity>)GetAllBySP("PKG_D_ADDMONEYINFO.GETM_D_ADDMONEYINFO", item, args);

            }
            else
            {
                // Same call and cast as the Oracle branch, differing only in the procedure name.
                return (List<D_AddMoneyInfoEntity>)GetAllBySP("GetD_AddMoneyInfoCollection", item, args);
            }
		}	
		#endregion
    }

}
