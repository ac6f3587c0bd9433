/*
 * Describes the menu-list table to a generic data-object base and sends each get, delete, insert,
 * update and list call to a stored procedure. The constructor fills three mapping slots for each
 * of three providers: SQL Server, Oracle and a provider-neutral DbType set. Each entry pairs a
 * parameter or column name with an entity property, a type and a size. Each data method checks the
 * runtime type of the connection in dac, picks an Oracle package procedure or a plain procedure
 * name, and passes that name and the entity to an inherited helper. The ByID wrappers build a
 * fresh entity carrying only EntityID and delegate to the methods that take an entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using System.Reflection;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Every data method reads dac.conn, so dac must be assigned before any call; S_MenuListDBO's
	/// DataAccess constructor assigns it.
	/// </summary>
	public class S_MenuListDBOBase:DBO
	{
		/// <summary>
		/// Fills slots 0, 1 and 2 of three inherited mapping arrays. The ids and TreeLevel use
		/// 64-bit integers with size 8, the two flags size 1, and text columns their character
		/// limits. S_MenuListDBO(DataAccess) chains to this constructor implicitly, so every
		/// instance carries these tables.
		/// </summary>
		public S_MenuListDBOBase()
		{
			// Slot 0 uses bare column names and covers all seventeen properties, MenuID included.
			SqlDBMapping[0] = new DBMappingCollection();
			SqlDBMapping[0].Add(new SqlDBMapping("CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("IsChild", "IsChild", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("IsShow", "IsShow", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[0].Add(new SqlDBMapping("LinkTarget", "LinkTarget", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("MenuCode", "MenuCode", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("MenuDesc", "MenuDesc", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("MenuIcon", "MenuIcon", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("MenuID", "MenuID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("MenuName", "MenuName", System.Data.SqlDbType.NVarChar, 256));
			SqlDBMapping[0].Add(new SqlDBMapping("MenuUrl", "MenuUrl", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[0].Add(new SqlDBMapping("ParentID", "ParentID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[0].Add(new SqlDBMapping("TreeCode", "TreeCode", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[0].Add(new SqlDBMapping("TreeLevel", "TreeLevel", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[0].Add(new SqlDBMapping("UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
			// Slot 1 uses @-prefixed parameter names and leaves MenuID out, so its sixteen entries
			// are the non-key fields; a new column needs matching entries in each slot and
			// provider that should carry it.
			SqlDBMapping[1] = new DBMappingCollection();
			SqlDBMapping[1].Add(new SqlDBMapping("@CreateTime", "CreateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@CreatorID", "CreatorID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsChild", "IsChild", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@IsShow", "IsShow", System.Data.SqlDbType.Bit, 1));
			SqlDBMapping[1].Add(new SqlDBMapping("@LinkTarget", "LinkTarget", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@MenuCode", "MenuCode", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@MenuDesc", "MenuDesc", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@MenuIcon", "MenuIcon", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@MenuName", "MenuName", System.Data.SqlDbType.NVarChar, 256));
			SqlDBMapping[1].Add(new SqlDBMapping("@MenuUrl", "MenuUrl", System.Data.SqlDbType.NVarChar, 1024));
			SqlDBMapping[1].Add(new SqlDBMapping("@ParentID", "ParentID", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@Remark", "Remark", System.Data.SqlDbType.NVarChar, 4000));
			SqlDBMapping[1].Add(new SqlDBMapping("@TreeCode", "TreeCode", System.Data.SqlDbType.NVarChar, 128));
			SqlDBMapping[1].Add(new SqlDBMapping("@TreeLevel", "TreeLevel", System.Data.SqlDbType.BigInt, 8));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdateTime", "UpdateTime", System.Data.SqlDbType.DateTime, 21));
			SqlDBMapping[1].Add(new SqlDBMapping("@UpdatorID", "UpdatorID", System.Data.SqlDbType.BigInt, 8));
			// Slot 2 holds only the key, @MenuID, kept apart from the other fields.
			SqlDBMapping[2] = new DBMappingCollection();
			SqlDBMapping[2].Add(new SqlDBMapping("@MenuID", "MenuID", System.Data.SqlDbType.BigInt, 8));
			// The Oracle tables mirror the SQL Server ones field for field, using Number for the
			// 64-bit columns.
			OracleDBMapping[0] = new DBMappingCollection();
			OracleDBMapping[0].Add(new OracleDBMapping("CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			// On Oracle the two flags map to a one-character Char rather than Bit, so their
			// parameter type differs between providers.
			OracleDBMapping[0].Add(new OracleDBMapping("IsChild", "IsChild", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("IsShow", "IsShow", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[0].Add(new OracleDBMapping("LinkTarget", "LinkTarget", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("MenuCode", "MenuCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("MenuDesc", "MenuDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("MenuIcon", "MenuIcon", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("MenuID", "MenuID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("MenuName", "MenuName", System.Data.OracleClient.OracleType.NVarChar, 256));
			OracleDBMapping[0].Add(new OracleDBMapping("MenuUrl", "MenuUrl", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[0].Add(new OracleDBMapping("ParentID", "ParentID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[0].Add(new OracleDBMapping("TreeCode", "TreeCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[0].Add(new OracleDBMapping("TreeLevel", "TreeLevel", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[0].Add(new OracleDBMapping("UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
			// Oracle parameter names carry a V_ prefix where SQL Server uses @, and this slot
			// again omits MenuID.
			OracleDBMapping[1] = new DBMappingCollection();
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreateTime", "CreateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_CreatorID", "CreatorID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsChild", "IsChild", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_IsShow", "IsShow", System.Data.OracleClient.OracleType.Char, 1));
			OracleDBMapping[1].Add(new OracleDBMapping("V_LinkTarget", "LinkTarget", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MenuCode", "MenuCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MenuDesc", "MenuDesc", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MenuIcon", "MenuIcon", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MenuName", "MenuName", System.Data.OracleClient.OracleType.NVarChar, 256));
			OracleDBMapping[1].Add(new OracleDBMapping("V_MenuUrl", "MenuUrl", System.Data.OracleClient.OracleType.NVarChar, 1024));
			OracleDBMapping[1].Add(new OracleDBMapping("V_ParentID", "ParentID", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_Remark", "Remark", System.Data.OracleClient.OracleType.NVarChar, 4000));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TreeCode", "TreeCode", System.Data.OracleClient.OracleType.NVarChar, 128));
			OracleDBMapping[1].Add(new OracleDBMapping("V_TreeLevel", "TreeLevel", System.Data.OracleClient.OracleType.Number, 8));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdateTime", "UpdateTime", System.Data.OracleClient.OracleType.DateTime, 21));
			OracleDBMapping[1].Add(new OracleDBMapping("V_UpdatorID", "UpdatorID", System.Data.OracleClient.OracleType.Number, 8));
			// Oracle key slot, holding only V_MenuID.
			OracleDBMapping[2] = new DBMappingCollection();
			OracleDBMapping[2].Add(new OracleDBMapping("V_MenuID", "MenuID", System.Data.OracleClient.OracleType.Number, 8));
			// The DbType tables use unprefixed names in all three slots and map the ids to Int64,
			// the flags to Boolean and text to String, with the same sizes as above.
			DBMapping[0] = new DBMappingCollection();
			DBMapping[0].Add(new DBMapping("CreateTime","CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("CreatorID","CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("IsChild","IsChild", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("IsShow","IsShow", System.Data.DbType.Boolean, 1));
			DBMapping[0].Add(new DBMapping("LinkTarget","LinkTarget", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("MenuCode","MenuCode", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("MenuDesc","MenuDesc", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("MenuIcon","MenuIcon", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("MenuID","MenuID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("MenuName","MenuName", System.Data.DbType.String, 256));
			DBMapping[0].Add(new DBMapping("MenuUrl","MenuUrl", System.Data.DbType.String, 1024));
			DBMapping[0].Add(new DBMapping("ParentID","ParentID", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("Remark","Remark", System.Data.DbType.String, 4000));
			DBMapping[0].Add(new DBMapping("TreeCode","TreeCode", System.Data.DbType.String, 128));
			DBMapping[0].Add(new DBMapping("TreeLevel","TreeLevel", System.Data.DbType.Int64, 8));
			DBMapping[0].Add(new DBMapping("UpdateTime","UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[0].Add(new DBMapping("UpdatorID","UpdatorID", System.Data.DbType.Int64, 8));
			// MenuID is dropped here too, so slot 1 is the non-key set for every provider.
			DBMapping[1] = new DBMappingCollection();
			DBMapping[1].Add(new DBMapping("CreateTime","CreateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("CreatorID","CreatorID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("IsChild","IsChild", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("IsShow","IsShow", System.Data.DbType.Boolean, 1));
			DBMapping[1].Add(new DBMapping("LinkTarget","LinkTarget", System.Data.DbType.String, 128));
			DBMapping[1].Add(new DBMapping("MenuCode","MenuCode", System.Data.DbType.String, 128));
			DBMapping[1].Add(new DBMapping("MenuDesc","MenuDesc", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("MenuIcon","MenuIcon", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("MenuName","MenuName", System.Data.DbType.String, 256));
			DBMapping[1].Add(new DBMapping("MenuUrl","MenuUrl", System.Data.DbType.String, 1024));
			DBMapping[1].Add(new DBMapping("ParentID","ParentID", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("Remark","Remark", System.Data.DbType.String, 4000));
			DBMapping[1].Add(new DBMapping("TreeCode","TreeCode", System.Data.DbType.String, 128));
			DBMapping[1].Add(new DBMapping("TreeLevel","TreeLevel", System.Data.DbType.Int64, 8));
			DBMapping[1].Add(new DBMapping("UpdateTime","UpdateTime", System.Data.DbType.DateTime, 21));
			DBMapping[1].Add(new DBMapping("UpdatorID","UpdatorID", System.Data.DbType.Int64, 8));
			// Key slot for the provider-neutral mapping.
			DBMapping[2] = new DBMappingCollection();
			DBMapping[2].Add(new DBMapping("MenuID","MenuID", System.Data.DbType.Int64, 8));
		}

		#region "根据ID取出实体"

		///<summary>
		///在类S_MenuListDBO实现文件中添加如下代码：
		///返回EntityID取得一个S_MenuList的实体类
		///</summary>
		///<param name="entityID">唯一标识一个S_MenuList的值</param> 
		///<returns>返回的是取得的数据实体类</returns>
		public virtual S_MenuListEntity GetS_MenuListEntityByID(string entityID)
		{
			// Only EntityID is set on the fresh entity, and the same instance is returned, so
			// every other field of the result is whatever the key lookup writes into it.
			S_MenuListEntity item = new S_MenuListEntity();
			item.EntityID = entityID;
			this.GetS_MenuListEntity(item);
			return item;
		}

		#endregion

		#region"S_MenuList的基础方法"

		#region "根据ID取出实体"

		///<summary>
		///获取指定ID的实体
		///</summary>
		///<param name="item">由调用方法赋值EntityID</param> 
		public virtual void GetS_MenuListEntity(S_MenuListEntity item)
		{
			// The check is true when the connection's runtime type is OracleConnection or a type
			// it derives from; that selects the PKG_S_MENULIST package procedure, and anything
			// else selects the plain procedure name. The same test and two-way split recur in
			// every method below, so a new operation needs both names.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
				base.GetByKey("PKG_S_MENULIST.GETS_S_MENULIST", item);
			}
			else {
				base.GetByKey("GetS_MenuListEntity", item);
			}
		}

		#endregion

		#region"根据ID删除S_MenuList的实体"

		/// <summary>
		/// Deletes by id alone: the entity built here carries only EntityID, and that is all the
		/// key-based removal receives.
		/// </summary>
		public virtual void RemoveEntityByID(string entityID)
		{
			S_MenuListEntity item = new S_MenuListEntity();
			item.EntityID = entityID;
			this.RemoveS_MenuListEntity(item);
		}

		///<summary>
		///删除指定的类S_MenuList的实体
		///</summary>
		///<param name="item">由调用方法赋值EntityID</param> 
		public virtual void RemoveS_MenuListEntity(S_MenuListEntity item)
		{
			// Both branches remove through the key, so item must carry EntityID before this call.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
				base.RemoveByKey("PKG_S_MENULIST.DEL_S_MENULIST", item);
			}
			else {
				base.RemoveByKey("DeleteS_MenuListEntity", item);
			}
		}

		#endregion

		#region"添加一个S_MenuList的实体"
		///<summary>
		///插入指定的类S_MenuList的实体
		///</summary>
		///<param name="item">更新实体的PrimaryKey</param>
		public virtual void InsertS_MenuListEntity(S_MenuListEntity item)
		{
			// The whole entity goes to InsertEntity, and the service layer returns this same
			// instance, so any value the insert writes back, such as a generated id, shows up on
			// it.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
				base.InsertEntity("PKG_S_MENULIST.INS_S_MENULIST", item);
			}
			else {
				base.InsertEntity("InsertS_MenuListEntity", item);
			}
		}
		#endregion

		#region"修改一个S_MenuList的实体"

		///<summary>
		///修改指定的类S_MenuList的实体
		///</summary>
		///<param name="item">更新实体的PrimaryKey</param>
		public virtual void UpdateS_MenuListEntity(S_MenuListEntity item)
		{			
			// Updates go through UpdateByKey, so item must identify the row by its key as well as
			// carry the new field values.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
				base.UpdateByKey("PKG_S_MENULIST.UPD_S_MENULIST", item);
			}
			else {
				base.UpdateByKey("UpdateS_MenuListEntity", item);
			}
		}
		#endregion

				#region"得到满足一定条件（参数：args）的S_MenuList的list"
		/// <summary>
		/// 得到满足一定条件(参数:args)的S_MenuList的List
		/// </summary>
		/// 在类S_MenuListDBO实现文件中添加如下代码,实现数据库操作
		/// <param name="args">传入的参数，用于组成Where字符串的参数。
		/// <para>此参数还可以包括:如果系统是Oracle，传出的参数ResultSet cur。</para>
		/// </param>
		/// <returns>返回满足条件(参数:args)的S_MenuList的List</returns>
		public virtual List<S_MenuListEntity> GetS_MenuListCollection(Dictionary<string, object> args)
		{
			// item is passed with no fields set, unlike in the key-based methods, so args is the
			// only input the caller supplies.
			S_MenuListEntity item = new S_MenuListEntity();
			// The direct cast throws InvalidCastException if GetAllBySP returns anything but a
			// List; S_MenuListDBO overrides this method and reaches it only when args has neither
			// ParentID nor ID.
			if (dac.conn.GetType().IsAssignableFrom(typeof(System.Data.OracleClient.OracleConnection))) {
				return (List<S_MenuListEntity>)base.GetAllBySP("PKG_S_MENULIST.GETM_S_MENULIST", item, args);
			}
			else {
				return (List<S_MenuListEntity>)base.GetAllBySP("GetS_MenuListCollection", item, args);
			}
		}
		#endregion

		#endregion
	}
}
