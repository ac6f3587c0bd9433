/*
 * Holds the column and parameter mappings for the contract-info table and routes each entity
 * operation to a stored procedure through the inherited DBO helpers. The constructor fills three
 * mapping collections for each of three providers: SqlDBMapping with @-prefixed parameters,
 * OracleDBMapping with V_-prefixed parameters, and the generic DBMapping with bare names. Every
 * operation method then checks the runtime type of dac.conn. It picks a PKG_E_CONTRACTINFO package
 * procedure for Oracle and a plain procedure name otherwise. The ById helpers build a blank entity
 * carrying only EntityID and hand it to the matching virtual method, so subclasses that override
 * those methods also change what the ById helpers run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix .BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// DBO类:E_ContractInfoDBOBase
	/// 对象表:E_ContractInfo
	/// 说明: 合同信息
	/// 生成日期:2016/11/22 14:34:53
	/// </summary>
	public class E_ContractInfoDBOBase : DBO 
	{
        #region 默认构造函数
        public E_ContractInfoDBOBase()
        {
            // Index 0 lists all twelve entity properties against their bare column names,
            // ContractID included.
            SqlDBMapping[0] = new DBMappingCollection();
            SqlDBMapping[0].Add(new SqlDBMapping("Content","Content",SqlDbType.NVarChar,1024));
            SqlDBMapping[0].Add(new SqlDBMapping("ContractCode","ContractCode",SqlDbType.NVarChar,128));
            SqlDBMapping[0].Add(new SqlDBMapping("ContractID","ContractID",SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("ContractName","ContractName",SqlDbType.NVarChar,256));
            SqlDBMapping[0].Add(new SqlDBMapping("ContractType","ContractType",SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21));
            SqlDBMapping[0].Add(new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8));
            SqlDBMapping[0].Add(new SqlDBMapping("IsDeleted","IsDeleted",SqlDbType.Bit,1));
            SqlDBMapping[0].Add(new SqlDBMapping("IsShow","IsShow",SqlDbType.Bit,1));
            SqlDBMapping[0].Add(new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime","UpdateTime",SqlDbType.DateTime,21));
            SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID","UpdatorID",SqlDbType.BigInt,8));
            // Index 1 holds the eleven non-key fields, with ContractID left out, each bound to an
            // @-prefixed parameter name; for example ContractType maps to @ContractType as BigInt
            // of size 8.
            SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add(new SqlDBMapping("@Content","Content",SqlDbType.NVarChar,1024));
            SqlDBMapping[1].Add(new SqlDBMapping("@ContractCode","ContractCode",SqlDbType.NVarChar,128));
            SqlDBMapping[1].Add(new SqlDBMapping("@ContractName","ContractName",SqlDbType.NVarChar,256));
            SqlDBMapping[1].Add(new SqlDBMapping("@ContractType","ContractType",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21));
            SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsDeleted","IsDeleted",SqlDbType.Bit,1));
            SqlDBMapping[1].Add(new SqlDBMapping("@IsShow","IsShow",SqlDbType.Bit,1));
            SqlDBMapping[1].Add(new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime","UpdateTime",SqlDbType.DateTime,21));
            SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID","UpdatorID",SqlDbType.BigInt,8));
            // Index 2 holds the key alone, pairing @ContractID with the ContractID property.
            SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add(new SqlDBMapping("@ContractID","ContractID",SqlDbType.BigInt,8));
            // The Oracle set mirrors the SQL Server one column for column, but bigints become
            // Number and the two bit flags IsDeleted and IsShow become Char of length 1.
            OracleDBMapping[0] = new DBMappingCollection();
            OracleDBMapping[0].Add(new OracleDBMapping("Content","Content",OracleType.NVarChar,1024));
            OracleDBMapping[0].Add(new OracleDBMapping("ContractCode","ContractCode",OracleType.NVarChar,128));
            OracleDBMapping[0].Add(new OracleDBMapping("ContractID","ContractID",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("ContractName","ContractName",OracleType.NVarChar,256));
            OracleDBMapping[0].Add(new OracleDBMapping("ContractType","ContractType",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("CreateTime","CreateTime",OracleType.DateTime,21));
            OracleDBMapping[0].Add(new OracleDBMapping("CreatorID","CreatorID",OracleType.Number,8));
            OracleDBMapping[0].Add(new OracleDBMapping("IsDeleted","IsDeleted",OracleType.Char,1));
            OracleDBMapping[0].Add(new OracleDBMapping("IsShow","IsShow",OracleType.Char,1));
            OracleDBMapping[0].Add(new OracleDBMapping("Remark","Remark",OracleType.NVarChar,4000));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime","UpdateTime",OracleType.DateTime,21));
            OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID","UpdatorID",OracleType.Number,8));
            // Oracle parameter names use a V_ prefix instead of @, for example V_ContractName for
            // ContractName.
            OracleDBMapping[1] = new DBMappingCollection();
            OracleDBMapping[1].Add(new OracleDBMapping("V_Content","Content",OracleType.NVarChar,1024));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ContractCode","ContractCode",OracleType.NVarChar,128));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ContractName","ContractName",OracleType.NVarChar,256));
            OracleDBMapping[1].Add(new OracleDBMapping("V_ContractType","ContractType",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime","CreateTime",OracleType.DateTime,21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID","CreatorID",OracleType.Number,8));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsDeleted","IsDeleted",OracleType.Char,1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow","IsShow",OracleType.Char,1));
            OracleDBMapping[1].Add(new OracleDBMapping("V_Remark","Remark",OracleType.NVarChar,4000));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime","UpdateTime",OracleType.DateTime,21));
            OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID","UpdatorID",OracleType.Number,8));
            OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add(new OracleDBMapping("V_ContractID","ContractID",OracleType.Number,8));
        // The provider-neutral DbType set uses bare names in both index 0 and index 1, so its
        // parameter list differs from its column list only by leaving out ContractID.
        DBMapping[0] = new DBMappingCollection();
        DBMapping[0 ].Add(new DBMapping("Content","Content",DbType.String,1024));        
        DBMapping[0 ].Add(new DBMapping("ContractCode","ContractCode",DbType.String,128));        
        DBMapping[0 ].Add(new DBMapping("ContractID","ContractID",DbType.Int64,8));        
        DBMapping[0 ].Add(new DBMapping("ContractName","ContractName",DbType.String,256));        
        DBMapping[0 ].Add(new DBMapping("ContractType","ContractType",DbType.Int64,8));        
        DBMapping[0 ].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));        
        DBMapping[0 ].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));        
        DBMapping[0 ].Add(new DBMapping("IsDeleted","IsDeleted",DbType.Boolean,1));        
        DBMapping[0 ].Add(new DBMapping("IsShow","IsShow",DbType.Boolean,1));        
        DBMapping[0 ].Add(new DBMapping("Remark","Remark",DbType.String,4000));        
        DBMapping[0 ].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21));        
        DBMapping[0 ].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));        
        DBMapping[1] = new DBMappingCollection();
        DBMapping[1].Add(new DBMapping("Content","Content",DbType.String,1024));        
        DBMapping[1 ].Add(new DBMapping("ContractCode","ContractCode",DbType.String,128));        
        DBMapping[1 ].Add(new DBMapping("ContractName","ContractName",DbType.String,256));        
        DBMapping[1 ].Add(new DBMapping("ContractType","ContractType",DbType.Int64,8));        
        DBMapping[1 ].Add(new DBMapping("CreateTime","CreateTime",DbType.DateTime,21));        
        DBMapping[1 ].Add(new DBMapping("CreatorID","CreatorID",DbType.Int64,8));        
        DBMapping[1 ].Add(new DBMapping("IsDeleted","IsDeleted",DbType.Boolean,1));        
        DBMapping[1 ].Add(new DBMapping("IsShow","IsShow",DbType.Boolean,1));        
        DBMapping[1 ].Add(new DBMapping("Remark","Remark",DbType.String,4000));        
        DBMapping[1 ].Add(new DBMapping("UpdateTime","UpdateTime",DbType.DateTime,21));        
        DBMapping[1 ].Add(new DBMapping("UpdatorID","UpdatorID",DbType.Int64,8));        
        DBMapping[2] = new DBMappingCollection();
        // A new column has to go into index 0 and, unless it is the key, index 1 of all three
        // sets. Its per-provider types must stay in step, as with Int64, BigInt and Number for the
        // existing bigint fields.
        DBMapping[2].Add(new DBMapping("ContractID","ContractID",DbType.Int64,8));        
        }
        #endregion

		#region public virtual E_ContractInfoEntity GetE_ContractInfoEntityByID(string entityID )
		/// <summary>
		/// 获取实体对象
		/// </summary>		
		/// <param name="entityID">对象的主键ID</param>
		/// <returns>返回E_ContractInfoEntity</returns>
		public virtual  E_ContractInfoEntity GetE_ContractInfoEntityByID(string entityID )
		{
            // A fresh entity with only EntityID set is the input; the same object passed to
            // GetE_ContractInfoEntity is returned, so the result is whatever that call leaves in
            // it.
            E_ContractInfoEntity item = new E_ContractInfoEntity();
            item.EntityID = entityID;
            // This is a virtual call: on an E_ContractInfoDBO it reaches the override that runs
            // GetE_ContractInfoEntityByContractType through GetByField rather than GetByKey.
            this.GetE_ContractInfoEntity(item);
            return item;
		}
		#endregion

		#region public virtual void GetE_ContractInfoEntity(E_ContractInfoEntity item)
		/// <summary>
		/// 获取实体对象
		/// </summary>		
        /// <param name="item">对象实体</param>
        public virtual void GetE_ContractInfoEntity(E_ContractInfoEntity item)
		{
            // GetType returns the concrete connection type, and IsAssignableFrom is true when that
            // type is OracleConnection or a type OracleConnection derives from. Any other
            // connection, such as a SqlConnection, falls to the else branch.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // Oracle procedures sit in the PKG_E_CONTRACTINFO package, so the name is
                // package-qualified.
                this.GetByKey("PKG_E_CONTRACTINFO.GETS_E_CONTRACTINFO", item);
            }
            else
            {
                this.GetByKey("GetE_ContractInfoEntity", item);
            }                    
		}
        #endregion
		#region public virtual void RemoveEntityByID(string entityID)
		/// <summary>
		/// 删除实体对象
		/// </summary>		
		/// <param name="entityID">对象的主键ID</param>
		public virtual void RemoveEntityByID(string entityID)
		{
                // This mirrors GetE_ContractInfoEntityByID: only EntityID is set, and the virtual
                // remove method decides which statement runs.
                E_ContractInfoEntity item = new E_ContractInfoEntity();
                item.EntityID = entityID;
                this.RemoveE_ContractInfoEntity(item);
		}
		#endregion

		#region public virtual void RemoveE_ContractInfoEntity(E_ContractInfoEntity item)
		/// <summary>
		/// 删除实体对象
		/// </summary>		
        /// <param name="item">对象实体</param>
        public virtual void RemoveE_ContractInfoEntity(E_ContractInfoEntity item)
		{
            // Same connection test as in GetE_ContractInfoEntity. E_ContractInfoDBO does not
            // override removal, so this branch also runs for that subclass.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.RemoveByKey("PKG_E_CONTRACTINFO.DEL_E_CONTRACTINFO", item);
            }
            else
            {
                this.RemoveByKey("DeleteE_ContractInfoEntity", item);
            }                    
		}
        #endregion

		#region public virtual void InsertE_ContractInfoEntity(E_ContractInfoEntity item)
		/// <summary>
		/// 插入一个实体对象
		/// </summary>		
        /// <param name="item">对象实体</param>
        public virtual void InsertE_ContractInfoEntity(E_ContractInfoEntity item)
		{
            // E_ContractInfoDBO overrides this method with InsertE_ContractInfoEntityForCode. This
            // branch therefore runs only for a plain E_ContractInfoDBOBase or another subclass
            // that keeps it.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.InsertEntity("PKG_E_CONTRACTINFO.INS_E_CONTRACTINFO", item);
            }
            else
            {
                this.InsertEntity("InsertE_ContractInfoEntity", item);
            }                    
		}
		#endregion
		
		#region public virtual void UpdateE_ContractInfoEntity(E_ContractInfoEntity item)
		/// <summary>
		/// 更新一个实体对象
		/// </summary>		
        /// <param name="item">对象实体</param>
        public virtual void UpdateE_ContractInfoEntity(E_ContractInfoEntity item)
		{
            // As with insert, E_ContractInfoDBO replaces this path with its own
            // UpdateE_ContractInfoEntitySome call, so the key-based update here is not reached
            // through that subclass.
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                this.UpdateByKey("PKG_E_CONTRACTINFO.UPD_E_CONTRACTINFO", item);
            }
            else
            {
                this.UpdateByKey("UpdateE_ContractInfoEntity", item);
            }                    
		}
		#endregion

		#region public virtual List<E_ContractInfoEntity> GetE_ContractInfoCollection(Dictionary<string, object> args)
		/// <summary>
		/// 获取实体对象集合
		/// </summary>		
		/// <returns>返回List<E_ContractInfoEntity></returns>
		public virtual  List<E_ContractInfoEntity> GetE_ContractInfoCollection(Dictionary<string, object> args)
		{
            // A blank entity goes to GetAllBySP together with args; none of its properties are set
            // here.
            E_ContractInfoEntity item = new E_ContractInfoEntity();
            if (this.dac.conn.GetType().IsAssignableFrom(typeof(OracleConnection)))
            {
                // The cast through object compiles whatever GetAllBySP is declared to return. It
                // throws InvalidCastException at run time if the returned object is not a
                // List<E_ContractInfoEntity>, and a null result passes through as null.
                return (List<E_ContractInfoEntity>)(object)this.GetAllBySP("PKG_E_CONTRACTINFO.GETM_E_CONTRACTINFO", item, args);
            }
            else
            {
                return (List<E_ContractInfoEntity>)(object)this.GetAllBySP("GetE_ContractInfoCollection", item, args);
            }                    
		}
		#endregion
	}
}
