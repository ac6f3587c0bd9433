/*
 * Moves role-to-menu permission rows between S_RolePurviewInfoEntity and stored procedures on SQL
 * Server, Oracle or a generic provider. The constructor fills three mapping sets for each dialect.
 * Each base method then tests the connection type, picks either an Oracle package procedure or a
 * plain procedure name, and hands the entity to an inherited DBO helper. S_RolePurviewInfoDBO
 * overrides the base with role-specific behaviour: paging and by-ID queries, delete by role,
 * update by field, and expanding a comma list of menu IDs into one row per menu. Every method
 * reads the inherited dac on its first step, so dac must be set before any call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Base layer whose methods choose only the procedure name from the connection type;
	/// S_RolePurviewInfoDBO below decides which of these paths actually run.
	/// </summary>
	public class S_RolePurviewInfoDBOBase : DBO
	{
        public S_RolePurviewInfoDBOBase()
        {
            // All three dialects get three sets built in the same field order. Set 0 uses the bare
            // column names. Set 1 carries every field except SetID under the dialect's parameter
            // naming. Set 2 holds SetID alone, so SetID is the one field kept apart from the rest.
            SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add( new SqlDBMapping("CreateTime","CreateTime",SqlDbType.DateTime,21) );
			SqlDBMapping[0].Add( new SqlDBMapping("CreatorID","CreatorID",SqlDbType.BigInt,8) );
			SqlDBMapping[0].Add( new SqlDBMapping("IsSysManager","IsSysManager",SqlDbType.Bit,1) );
			SqlDBMapping[0].Add( new SqlDBMapping("MenuID","MenuID",SqlDbType.BigInt,8) );
			SqlDBMapping[0].Add( new SqlDBMapping("Remark","Remark",SqlDbType.NVarChar,4000) );
			SqlDBMapping[0].Add( new SqlDBMapping("RoleDesc","RoleDesc",SqlDbType.NVarChar,1024) );
			SqlDBMapping[0].Add( new SqlDBMapping("RoleID","RoleID",SqlDbType.BigInt,8) );
			SqlDBMapping[0].Add( new SqlDBMapping("SetCode","SetCode",SqlDbType.NVarChar,128) );
			SqlDBMapping[0].Add( new SqlDBMapping("SetID","SetID",SqlDbType.BigInt,8) );
			SqlDBMapping[0].Add( new SqlDBMapping("UpdateTime","UpdateTime",SqlDbType.DateTime,21) );
			SqlDBMapping[0].Add( new SqlDBMapping("UpdatorID","UpdatorID",SqlDbType.BigInt,8) );

						// The @ prefix is the SQL Server parameter form, while the second argument
						// repeats the set 0 name, which is how each parameter ties back to the
						// same field.
						SqlDBMapping[1] = new DBMappingCollection();
            SqlDBMapping[1].Add( new SqlDBMapping("@CreateTime","CreateTime",SqlDbType.DateTime,21) );
			SqlDBMapping[1].Add( new SqlDBMapping("@CreatorID","CreatorID",SqlDbType.BigInt,8) );
			SqlDBMapping[1].Add( new SqlDBMapping("@IsSysManager","IsSysManager",SqlDbType.Bit,1) );
			SqlDBMapping[1].Add( new SqlDBMapping("@MenuID","MenuID",SqlDbType.BigInt,8) );
			SqlDBMapping[1].Add( new SqlDBMapping("@Remark","Remark",SqlDbType.NVarChar,4000) );
			SqlDBMapping[1].Add( new SqlDBMapping("@RoleDesc","RoleDesc",SqlDbType.NVarChar,1024) );
			SqlDBMapping[1].Add( new SqlDBMapping("@RoleID","RoleID",SqlDbType.BigInt,8) );
			SqlDBMapping[1].Add( new SqlDBMapping("@SetCode","SetCode",SqlDbType.NVarChar,128) );
			SqlDBMapping[1].Add( new SqlDBMapping("@UpdateTime","UpdateTime",SqlDbType.DateTime,21) );
			SqlDBMapping[1].Add( new SqlDBMapping("@UpdatorID","UpdatorID",SqlDbType.BigInt,8) );

						// SetID appears here and nowhere in set 1; keeping this split identical
						// across the SQL Server, Oracle and generic sets keeps the dialects in
						// step.
						SqlDBMapping[2] = new DBMappingCollection();
            SqlDBMapping[2].Add( new SqlDBMapping("@SetID","SetID",SqlDbType.BigInt,8) );

						OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add( new OracleDBMapping("CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21) );
			OracleDBMapping[0].Add( new OracleDBMapping("CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8) );
			// IsSysManager is mapped as a one-character Char for Oracle, where SQL Server uses Bit
			// and the generic set uses Boolean.
			OracleDBMapping[0].Add( new OracleDBMapping("IsSysManager","IsSysManager",System.Data.OracleClient.OracleType.Char,1) );
			OracleDBMapping[0].Add( new OracleDBMapping("MenuID","MenuID",System.Data.OracleClient.OracleType.Number,8) );
			OracleDBMapping[0].Add( new OracleDBMapping("Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000) );
			OracleDBMapping[0].Add( new OracleDBMapping("RoleDesc","RoleDesc",System.Data.OracleClient.OracleType.NVarChar,1024) );
			OracleDBMapping[0].Add( new OracleDBMapping("RoleID","RoleID",System.Data.OracleClient.OracleType.Number,8) );
			OracleDBMapping[0].Add( new OracleDBMapping("SetCode","SetCode",System.Data.OracleClient.OracleType.NVarChar,128) );
			OracleDBMapping[0].Add( new OracleDBMapping("SetID","SetID",System.Data.OracleClient.OracleType.Number,8) );
			OracleDBMapping[0].Add( new OracleDBMapping("UpdateTime","UpdateTime",System.Data.OracleClient.OracleType.DateTime,21) );
			OracleDBMapping[0].Add( new OracleDBMapping("UpdatorID","UpdatorID",System.Data.OracleClient.OracleType.Number,8) );

						OracleDBMapping[1] = new DBMappingCollection();
            // Oracle parameters carry a V_ prefix where the SQL Server ones carry @.
            OracleDBMapping[1].Add( new OracleDBMapping("V_CreateTime","CreateTime",System.Data.OracleClient.OracleType.DateTime,21) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_CreatorID","CreatorID",System.Data.OracleClient.OracleType.Number,8) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_IsSysManager","IsSysManager",System.Data.OracleClient.OracleType.Char,1) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_MenuID","MenuID",System.Data.OracleClient.OracleType.Number,8) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_Remark","Remark",System.Data.OracleClient.OracleType.NVarChar,4000) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_RoleDesc","RoleDesc",System.Data.OracleClient.OracleType.NVarChar,1024) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_RoleID","RoleID",System.Data.OracleClient.OracleType.Number,8) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_SetCode","SetCode",System.Data.OracleClient.OracleType.NVarChar,128) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_UpdateTime","UpdateTime",System.Data.OracleClient.OracleType.DateTime,21) );
			OracleDBMapping[1].Add( new OracleDBMapping("V_UpdatorID","UpdatorID",System.Data.OracleClient.OracleType.Number,8) );

						OracleDBMapping[2] = new DBMappingCollection();
            OracleDBMapping[2].Add( new OracleDBMapping("V_SetID","SetID",System.Data.OracleClient.OracleType.Number,8) );

			// The generic DbType sets use unprefixed names in both set 0 and set 1.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add( new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21) );
			DBMapping[0].Add( new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8) );
			DBMapping[0].Add( new DBMapping("IsSysManager","IsSysManager",System.Data.DbType.Boolean,1) );
			DBMapping[0].Add( new DBMapping("MenuID","MenuID",System.Data.DbType.Int64,8) );
			DBMapping[0].Add( new DBMapping("Remark","Remark",System.Data.DbType.String,4000) );
			DBMapping[0].Add( new DBMapping("RoleDesc","RoleDesc",System.Data.DbType.String,1024) );
			DBMapping[0].Add( new DBMapping("RoleID","RoleID",System.Data.DbType.Int64,8) );
			DBMapping[0].Add( new DBMapping("SetCode","SetCode",System.Data.DbType.String,128) );
			DBMapping[0].Add( new DBMapping("SetID","SetID",System.Data.DbType.Int64,8) );
			DBMapping[0].Add( new DBMapping("UpdateTime","UpdateTime",System.Data.DbType.DateTime,21) );
			DBMapping[0].Add( new DBMapping("UpdatorID","UpdatorID",System.Data.DbType.Int64,8) );

						DBMapping[1] = new DBMappingCollection();
            DBMapping[1].Add( new DBMapping("CreateTime","CreateTime",System.Data.DbType.DateTime,21) );
			DBMapping[1].Add( new DBMapping("CreatorID","CreatorID",System.Data.DbType.Int64,8) );
			DBMapping[1].Add( new DBMapping("IsSysManager","IsSysManager",System.Data.DbType.Boolean,1) );
			DBMapping[1].Add( new DBMapping("MenuID","MenuID",System.Data.DbType.Int64,8) );
			DBMapping[1].Add( new DBMapping("Remark","Remark",System.Data.DbType.String,4000) );
			DBMapping[1].Add( new DBMapping("RoleDesc","RoleDesc",System.Data.DbType.String,1024) );
			DBMapping[1].Add( new DBMapping("RoleID","RoleID",System.Data.DbType.Int64,8) );
			DBMapping[1].Add( new DBMapping("SetCode","SetCode",System.Data.DbType.String,128) );
			DBMapping[1].Add( new DBMapping("UpdateTime","UpdateTime",System.Data.DbType.DateTime,21) );
			DBMapping[1].Add( new DBMapping("UpdatorID","UpdatorID",System.Data.DbType.Int64,8) );

						DBMapping[2] = new DBMappingCollection();
            DBMapping[2].Add( new DBMapping("SetID","SetID",System.Data.DbType.Int64,8) );

		}

		#region GetS_RolePurviewInfoEntity

		/// <summary>
		/// 根据键ID得到实体对象
		/// </summary>
		public virtual S_RolePurviewInfoEntity GetS_RolePurviewInfoEntityByID(string entityID)
		{
			// Only EntityID is set here; the same instance is passed to a method that returns
			// nothing, so whatever it loads lands on this object before it is returned.
			S_RolePurviewInfoEntity entity = new S_RolePurviewInfoEntity();
			entity.EntityID = entityID;
			GetS_RolePurviewInfoEntity(entity);
			return entity;
		}


		/// <summary>
		/// 根据一个非取空属性的实体对象得到实体
		/// </summary>
		public virtual void GetS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
		{
			// IsAssignableFrom is true when OracleConnection is the connection's runtime type or
			// derives from it; then the package-qualified procedure is used, and any other
			// connection gets the plain name.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
			GetByKey("PKG_S_ROLEPURVIEWINFO.GETS_S_ROLEPURVIEWINFO",item);
			}
			else
			{
			GetByKey("GetS_RolePurviewInfoEntity",item);
			}
		}
		#endregion

		#region RemoveS_RolePurviewInfoEntity
		/// <summary>
		/// 根据键ID删除数据表记录的一行数据
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			// This goes through the virtual remove, so on an S_RolePurviewInfoDBO the SetID check
			// there decides which delete runs.
			S_RolePurviewInfoEntity entity = new S_RolePurviewInfoEntity();
			entity.EntityID = entityID;
			RemoveS_RolePurviewInfoEntity( entity );
		}

		/// <summary>
		/// 根据一个非取空属性的实体对象删除数据表记录的一行数据
		/// </summary>
		public virtual void RemoveS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
		{
			// Same connection-type test as the get path; the two branches differ only in the
			// procedure name passed to RemoveByKey.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
			RemoveByKey("PKG_S_ROLEPURVIEWINFO.DEL_S_ROLEPURVIEWINFO",item);
			}
			else
			{
			RemoveByKey("DeleteS_RolePurviewInfoEntity",item);
			}
		}
		#endregion

		#region InsertS_RolePurviewInfoEntity
		/// <summary>
		/// 为实体增加相应表的记录
		/// </summary>
		public virtual void InsertS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
		{
			// Insert follows the same pattern, passing the whole entity to InsertEntity under the
			// dialect's procedure name.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
			InsertEntity("PKG_S_ROLEPURVIEWINFO.INS_S_ROLEPURVIEWINFO",item);
			}
			else
			{
			InsertEntity("InsertS_RolePurviewInfoEntity",item);
			}
		}

		#endregion

		#region UpdateS_RolePurviewInfoEntity
	

		/// <summary>
		/// 根据非取空属性的实体来更新实体数据在表中相应的记录
		/// 非取空属性既包括实体中已赋值的属性
		/// </summary>
		public virtual void UpdateS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
		{
			// S_RolePurviewInfoDBO overrides this method without calling it.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
			UpdateByKey("PKG_S_ROLEPURVIEWINFO.UPD_S_ROLEPURVIEWINFO",item);
			}
			else
			{
			UpdateByKey("UpdateS_RolePurviewInfoEntity",item);
			}
		}

		#endregion


		#region GetS_RolePurviewInfoCollection

		/// <summary>
		/// 根据传入的查询条件，返回实体对象集合
		/// </summary>
		public virtual List<S_RolePurviewInfoEntity> GetS_RolePurviewInfoCollection(Dictionary<string,object> args)
		{
			// An empty entity is passed along with args, and the untyped result of GetAllBySP is
			// cast to the entity list.
			S_RolePurviewInfoEntity entity = new S_RolePurviewInfoEntity();
			if(dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection)))
			{
				return (List<S_RolePurviewInfoEntity>)GetAllBySP("PKG_S_ROLEPURVIEWINFO.GETM_S_ROLEPURVIEWINFO", entity,args) ;
			}
			else
			{
				return (List<S_RolePurviewInfoEntity>)GetAllBySP("GetS_RolePurviewInfoCollection", entity,args) ;
			}

		}

		#endregion

	}

	/// <summary>
	/// Role-specific layer that the service layer always instantiates, so its overrides are the
	/// paths actually taken from there.
	/// </summary>
	public class S_RolePurviewInfoDBO : S_RolePurviewInfoDBOBase
	{
		public S_RolePurviewInfoDBO()
		{
		}

		/// <summary>
		/// Every method reads this field on its first step, which makes this the constructor the
		/// service layer uses.
		/// </summary>
		public S_RolePurviewInfoDBO(DataAccess dac)
		{
			this.dac = dac ;
		}


		/// <summary>
		/// 根据传入的查询条件，返回实体对象集合
		/// </summary>
		public override List<S_RolePurviewInfoEntity> GetS_RolePurviewInfoCollection(Dictionary<string,object> args)
		{
			S_RolePurviewInfoEntity entity = new S_RolePurviewInfoEntity();
			string sp_Name = string.Empty;
			List<S_RolePurviewInfoEntity> list = new List<S_RolePurviewInfoEntity>();

			if (args.ContainsKey("PageIndex"))
			{
				Dictionary<string,object> outArgs = new Dictionary<string,object>();
				// When PageIndex is present, args must also hold RecordCount and PageCount, or
				// this indexer throws KeyNotFoundException. Both keys are moved out so that only
				// the query inputs stay in args.
				outArgs.Add("RecordCount",args["RecordCount"]);
				outArgs.Add("PageCount",args["PageCount"]);
				args.Remove("RecordCount");
				args.Remove("PageCount");

				sp_Name = string.Format("GetS_RolePurviewInfoForPaging");
				// outArgs is passed by ref and is read back below for the total.
				list = (List<S_RolePurviewInfoEntity>)GetAllBySP(sp_Name,entity,args,ref outArgs);

				S_RolePurviewInfoEntity viewItem = new S_RolePurviewInfoEntity();
				// The total is appended as one extra entity whose Remark holds it as text. For
				// example, if RecordCount comes back as 25, the list ends with an item whose
				// Remark is "25", so callers must drop the last item before treating the list as
				// rows.
				viewItem.Remark = outArgs["RecordCount"].ToString();
				list.Add(viewItem);
			}
            else if (args.ContainsKey("ID"))
            {
                // This is checked after PageIndex, so a call carrying both keys pages. The
                // procedure name is used whatever the connection type.
                sp_Name = string.Format("GetS_RolePurviewInfoConllectionForRoleID");
                list = (List<S_RolePurviewInfoEntity>)GetAllBySP(sp_Name, entity, args);   
            }
			else
			{
				// Without either key, the base method picks the procedure by connection type.
				return base.GetS_RolePurviewInfoCollection(args);
			}

			return list;
		}

        public override void UpdateS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
        {
            // One procedure is used for every connection type, through UpdateByField rather than
            // the key-based update of the base.
            this.UpdateByField("UpdateS_RolePurviewInfoEntityForMenID", item);
        }

        public override void RemoveS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
        {
            // A set SetID takes the key-based delete; without it, the delete-by-role procedure
            // runs through GetByField.
            if (item.SetID != null)
            {
                base.RemoveS_RolePurviewInfoEntity(item);
            }
            else
            {
                this.GetByField("DeleteS_RolePurviewInfoEntityByRoleID", item);
            }
        }

        public override void InsertS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
        {
            // A non-null Remark is read as a comma-separated list of menu IDs that replaces the
            // role's whole menu set. For example, RoleID 5 with Remark "3,7,12" deletes role 5's
            // rows and then inserts three rows with MenuID 3, 7 and 12.
            if (item.Remark != null)
            {
                string ids = item.Remark;
                // This entity gets only RoleID assigned here, so its SetID decides which branch of
                // the remove override runs.
                S_RolePurviewInfoEntity entity = new S_RolePurviewInfoEntity();
                entity.RoleID = item.RoleID;
                this.RemoveS_RolePurviewInfoEntity(entity);
                // int.Parse throws FormatException on an empty part, as in "3,,7" or a trailing
                // comma, and OverflowException past the int range. Rows removed or inserted before
                // the throw are left to the caller's transaction scope.
                foreach (string id in ids.Split(','))
                {
                    // Only RoleID, MenuID and CreatorID are copied to each new row; other fields
                    // of item, such as RoleDesc or IsSysManager, are not carried over.
                    S_RolePurviewInfoEntity value = new S_RolePurviewInfoEntity();
                    value.RoleID = item.RoleID;
                    value.MenuID = int.Parse(id);
                    value.CreatorID = item.CreatorID;
                    // In this recursive call, value gets no Remark here, so while that stays null
                    // the call drops to the base insert instead of expanding again.
                    this.InsertS_RolePurviewInfoEntity(value);
                }
            }
            else
            {
                base.InsertS_RolePurviewInfoEntity(item);
            }
        }
	}
}
