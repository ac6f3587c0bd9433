/*
 * Maps F_FundChangeDetailInfoEntity to stored procedures for SQL Server, Oracle and a
 * provider-neutral DbType path. The constructor fills three mapping tables, each indexed by
 * SqlCommandType for get, insert and remove, pairing a database-side name with an entity property,
 * a type and a size. Each CRUD method checks the runtime type of dac.conn and passes either an
 * Oracle package procedure name or a plain procedure name, together with the entity, to a helper
 * inherited from DBO. dac and dac.conn must be set before any method runs, since every method
 * reads dac.conn.
 */
using System;
using System.Collections.Generic;

using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

using System.Data;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// F_FundChangeDetailInfo数据库操作基类
	///	请不要更改此文件名
	/// </summary>
	public class F_FundChangeDetailInfoDBOBase : DBO
	{
		/// <summary>
		/// In each entry the first value is the database-side name and the second the entity
		/// property; the GetEntity sets use plain column names, the insert and remove sets use
		/// provider-style parameter names.
		/// </summary>
		public F_FundChangeDetailInfoDBOBase()
		{
			#region Sql DBMapping
			// GetEntity reads eleven columns, DetailID among them, which is also the only value
			// the remove mapping sends.
			SqlDBMapping[(int)SqlCommandType.GetEntity] = new DBMappingCollection();
            // ChangeAmount is Money here, Number for Oracle and Currency in the DbType table; a
            // change to the column type has to be made in all three.
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("ChangeAmount", "ChangeAmount", SqlDbType.Money, 8));
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("ChangeDetail", "ChangeDetail", SqlDbType.NVarChar, 1024));
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("ChangeID", "ChangeID", SqlDbType.BigInt, 8));
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("ChangeReason", "ChangeReason", SqlDbType.NVarChar, 1024));
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("DetailCode", "DetailCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("DetailID", "DetailID", SqlDbType.BigInt, 8));
            // Proportion is Float here, Number for Oracle and Decimal in the DbType table.
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("Proportion", "Proportion", SqlDbType.Float, 8));
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("Remark", "Remark", SqlDbType.NVarChar, 4000));
            // Column SourceAccountID is paired with the entity property SourceCustomerID; the same
            // pairing holds in every table and command.
            SqlDBMapping[(int)SqlCommandType.GetEntity].Add(new SqlDBMapping("SourceAccountID", "SourceCustomerID", SqlDbType.BigInt, 8));
            
            // The insert mapping has ten parameters: every read column except DetailID, so insert
            // never sends a DetailID value.
            SqlDBMapping[(int)SqlCommandType.InsertEntity] = new DBMappingCollection();
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@ChangeAmount", "ChangeAmount", SqlDbType.Money, 8));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@ChangeDetail", "ChangeDetail", SqlDbType.NVarChar, 1024));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@ChangeID", "ChangeID", SqlDbType.BigInt, 8));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@ChangeReason", "ChangeReason", SqlDbType.NVarChar, 1024));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@CreateTime", "CreateTime", SqlDbType.DateTime, 21));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@CreatorID", "CreatorID", SqlDbType.BigInt, 8));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@DetailCode", "DetailCode", SqlDbType.NVarChar, 128));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@Proportion", "Proportion", SqlDbType.Float, 8));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@Remark", "Remark", SqlDbType.NVarChar, 4000));
            SqlDBMapping[(int)SqlCommandType.InsertEntity].Add(new SqlDBMapping("@SourceAccountID", "SourceCustomerID", SqlDbType.BigInt, 8));

            // Removal is keyed by DetailID alone; no other field of the entity is sent.
            SqlDBMapping[(int)SqlCommandType.RemoveEntity] = new DBMappingCollection();
            SqlDBMapping[(int)SqlCommandType.RemoveEntity].Add(new SqlDBMapping("@DetailID", "DetailID", SqlDbType.BigInt, 8));
            #endregion

            #region Oracle DBMapping
            // Oracle tables mirror the SQL Server ones with OracleType, where every numeric
            // column, money and float included, becomes Number.
            OracleDBMapping[(int)SqlCommandType.GetEntity] = new DBMappingCollection();
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("ChangeAmount", "ChangeAmount", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("ChangeDetail", "ChangeDetail", OracleType.NVarChar, 1024));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("ChangeID", "ChangeID", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("ChangeReason", "ChangeReason", OracleType.NVarChar, 1024));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("DetailCode", "DetailCode", OracleType.NVarChar, 128));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("DetailID", "DetailID", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("Proportion", "Proportion", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[(int)SqlCommandType.GetEntity].Add(new OracleDBMapping("SourceAccountID", "SourceCustomerID", OracleType.Number, 8));

            // Oracle insert and remove parameter names carry a V_ prefix where SQL Server uses @.
            OracleDBMapping[(int)SqlCommandType.InsertEntity] = new DBMappingCollection();
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_ChangeAmount", "ChangeAmount", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_ChangeDetail", "ChangeDetail", OracleType.NVarChar, 1024));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_ChangeID", "ChangeID", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_ChangeReason", "ChangeReason", OracleType.NVarChar, 1024));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_CreateTime", "CreateTime", OracleType.DateTime, 21));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_CreatorID", "CreatorID", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_DetailCode", "DetailCode", OracleType.NVarChar, 128));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_Proportion", "Proportion", OracleType.Number, 8));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_Remark", "Remark", OracleType.NVarChar, 4000));
            OracleDBMapping[(int)SqlCommandType.InsertEntity].Add(new OracleDBMapping("V_SourceAccountID", "SourceCustomerID", OracleType.Number, 8));
            
            // Oracle removal also sends only DetailID, as V_DetailID.
            OracleDBMapping[(int)SqlCommandType.RemoveEntity] = new DBMappingCollection();
            OracleDBMapping[(int)SqlCommandType.RemoveEntity].Add(new OracleDBMapping("V_DetailID", "DetailID", OracleType.Number, 8));
            #endregion
			
			#region Ansi DBMapping
			// The DbType table uses unprefixed names for parameters as well as columns, with the
			// same field sets: eleven read, ten inserted, DetailID for removal.
			DBMapping[(int)SqlCommandType.GetEntity] = new DBMappingCollection();
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("ChangeAmount", "ChangeAmount", DbType.Currency, 8));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("ChangeDetail", "ChangeDetail", DbType.String, 1024));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("ChangeID", "ChangeID", DbType.Int64, 8));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("ChangeReason", "ChangeReason", DbType.String, 1024));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("DetailCode", "DetailCode", DbType.String, 128));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("DetailID", "DetailID", DbType.Int64, 8));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("Proportion", "Proportion", DbType.Decimal, 8));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[(int)SqlCommandType.GetEntity].Add(new DBMapping("SourceAccountID", "SourceCustomerID", DbType.Int64, 8));

            // Insert names here match the GetEntity names exactly, unlike the SQL Server and
            // Oracle tables where the prefix sets them apart.
            DBMapping[(int)SqlCommandType.InsertEntity] = new DBMappingCollection();
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("ChangeAmount", "ChangeAmount", DbType.Currency, 8));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("ChangeDetail", "ChangeDetail", DbType.String, 1024));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("ChangeID", "ChangeID", DbType.Int64, 8));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("ChangeReason", "ChangeReason", DbType.String, 1024));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("CreateTime", "CreateTime", DbType.DateTime, 21));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("CreatorID", "CreatorID", DbType.Int64, 8));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("DetailCode", "DetailCode", DbType.String, 128));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("Proportion", "Proportion", DbType.Decimal, 8));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("Remark", "Remark", DbType.String, 4000));
            DBMapping[(int)SqlCommandType.InsertEntity].Add(new DBMapping("SourceAccountID", "SourceCustomerID", DbType.Int64, 8));

            // The DbType remove table repeats the single DetailID key.
            DBMapping[(int)SqlCommandType.RemoveEntity] = new DBMappingCollection();
            DBMapping[(int)SqlCommandType.RemoveEntity].Add(new DBMapping("DetailID", "DetailID", DbType.Int64, 8));
			#endregion
		}

		#region F_FundChangeDetailInfo实体 CRUD 基本操作
		/// <summary>
		/// 根据实体KeyID取F_FundChangeDetailInfo实体
		/// </summary>
		/// <param name="entityID">entityKeyID</param>
		/// <returns>F_FundChangeDetailInfo实体</returns>
		public virtual F_FundChangeDetailInfoEntity GetF_FundChangeDetailInfoEntityByID(string entityID)
		{
			// GetF_FundChangeDetailInfoEntity returns nothing, so the result depends on it writing
			// loaded values onto item, which is then returned.
			F_FundChangeDetailInfoEntity item = new F_FundChangeDetailInfoEntity();
			item.EntityID = entityID;
			GetF_FundChangeDetailInfoEntity(item);
            return item;
		}


		/// <summary>
		/// 取F_FundChangeDetailInfo实体
		/// </summary>
		/// <param name="item">F_FundChangeDetailInfo实体</param>
		public virtual void GetF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item)
		{
            // True when dac.conn is an OracleConnection from System.Data.OracleClient; any other
            // connection type takes the plain procedure name. A null dac or dac.conn makes this
            // line throw before any database call, and each CRUD method below repeats the same
            // check.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                // Oracle names are procedures qualified by the PKG_F_FUNDCHANGEDETAILINFO package;
                // other providers use the unqualified name in the else branch.
                GetByKey("PKG_F_FUNDCHANGEDETAILINFO.GETS_F_FUNDCHANGEDETAILINFO", item);
            }
            else
            {
                // Non-Oracle connections call a procedure with the same name as this method.
                GetByKey("GetF_FundChangeDetailInfoEntity", item);
            }
		}

		/// <summary>
		/// 根据实体KeyID删除F_FundChangeDetailInfo实体
		/// </summary>
		/// <param name="entityID">entityKeyID</param>
		public virtual void RemoveEntityByID(string entityID)
		{
			F_FundChangeDetailInfoEntity item = new F_FundChangeDetailInfoEntity();
			item.EntityID = entityID;
			RemoveF_FundChangeDetailInfoEntity(item);
		}

		/// <summary>
		/// 删除F_FundChangeDetailInfo实体
		/// </summary>
		/// <param name="item">F_FundChangeDetailInfo实体</param>
		public virtual void RemoveF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item)
		{
            // Oracle removal uses DEL_ in the package, while the other branch calls
            // DeleteF_FundChangeDetailInfoEntity, so the two names differ in verb as well as in
            // qualification.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                RemoveByKey("PKG_F_FUNDCHANGEDETAILINFO.DEL_F_FUNDCHANGEDETAILINFO", item);
            }
            else
            {
                RemoveByKey("DeleteF_FundChangeDetailInfoEntity", item);
            }
		}

		/// <summary>
		/// 插入F_FundChangeDetailInfo实体
		/// </summary>
		/// <param name="item">F_FundChangeDetailInfo实体</param>
		public virtual void InsertF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item)
		{
            // Insert targets INS_ in the Oracle package or InsertF_FundChangeDetailInfoEntity
            // elsewhere; nothing is returned, so any result reaches callers only through item.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                InsertEntity("PKG_F_FUNDCHANGEDETAILINFO.INS_F_FUNDCHANGEDETAILINFO", item);
            }
            else
            {
                InsertEntity("InsertF_FundChangeDetailInfoEntity", item);
            }
		}

		/// <summary>
		/// 修改F_FundChangeDetailInfo实体
		/// </summary>
		/// <param name="item">F_FundChangeDetailInfo实体</param>
		public virtual void UpdateF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item)
		{
            // Update goes through UpdateByKey with UPD_ in the Oracle package or
            // UpdateF_FundChangeDetailInfoEntity elsewhere.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                UpdateByKey("PKG_F_FUNDCHANGEDETAILINFO.UPD_F_FUNDCHANGEDETAILINFO", item);
            }
            else
            {
                UpdateByKey("UpdateF_FundChangeDetailInfoEntity", item);
            }
		}
		#endregion F_FundChangeDetailInfo实体 CRUD 基本操作

		#region 存储过程
		/// <summary>
        /// 依条件取F_FundChangeDetailInfo集合
		/// </summary>
		/// <param name="args">参数1</param>
		/// <returns>F_FundChangeDetailInfo集合</returns>
		public virtual List<F_FundChangeDetailInfoEntity> GetF_FundChangeDetailInfoCollection(Dictionary<string, object> args)
		{
            // A fresh, empty entity is passed to GetAllBySP alongside args; args is forwarded as
            // given, and this method adds no filters or defaults of its own.
            F_FundChangeDetailInfoEntity l_enty = new F_FundChangeDetailInfoEntity();
            // Oracle lists come from the package's GETM_ procedure, others from
            // GetF_FundChangeDetailInfoCollection; both branches return the helper's list
            // directly.
            if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
            {
                return GetAllBySP<F_FundChangeDetailInfoEntity>("PKG_F_FUNDCHANGEDETAILINFO.GETM_F_FUNDCHANGEDETAILINFO", l_enty, args);
            }
            else
            {
                return GetAllBySP<F_FundChangeDetailInfoEntity>("GetF_FundChangeDetailInfoCollection", l_enty, args);
            }
		}
		#endregion
	}

}
