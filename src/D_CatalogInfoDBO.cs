/*
 * Routes catalog reads and writes to commands other than the base defaults. Collection reads pick
 * a command by which filter key is present in args. Remove, update, insert and get are sent to
 * field-based or tree-code commands. All of these work through the inherited dac connection.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_CatalogInfoDBO业务实现
    /// </summary>
    public class D_CatalogInfoDBO : D_CatalogInfoDBOBase
    {
        public D_CatalogInfoDBO() :base()
		{
		}

        /// <summary>
        /// Stores the DataAccess in the inherited dac field, which every Oracle check in the base
        /// reads through dac.conn.
        /// </summary>
        public D_CatalogInfoDBO(DataAccess dac)
            : base()
		{
			this.dac = dac;	
		}		
		
		/// <summary>
		/// 获取所有数据
		/// </summary>
		public override List<D_CatalogInfoEntity> GetD_CatalogInfoCollection(Dictionary<string, object> args)
        {
			D_CatalogInfoEntity entity=new D_CatalogInfoEntity();
			string sqlname=string.Empty;
			List<D_CatalogInfoEntity> DIList = new List<D_CatalogInfoEntity>();
			// Keys are tested in a fixed order: TreeLevel, then parentID, then TreeCode. For
			// example, args holding both parentID and TreeCode run the parentID command, and args
			// with none of the three fall back to the base collection query.
			if (args.ContainsKey("TreeLevel"))
			{
				sqlname = "GetD_CatalogInfoCollectionByParentIDAndTreeLevel";
				DIList = GetAllBySP(sqlname, entity, args);
				return DIList;
			}
			else
			{
				if (args.ContainsKey("parentID"))
				{
					sqlname = "GetD_CatalogInfoCollectionByParentID";
					DIList = GetAllBySP(sqlname, entity, args);
					return DIList;
				}
				else
				{
					if (args.ContainsKey("TreeCode"))
					{
						sqlname = "GetD_CatalogCollectionByTreeCode";
						DIList = GetAllBySP(sqlname, entity, args);
						return DIList;
					}
					else
						return base.GetD_CatalogInfoCollection(args);
				}
			}
        }

		public override void RemoveD_CatalogInfoEntity(D_CatalogInfoEntity item)
		{
			// Unlike the base, there is no Oracle branch here; this command name is used for every
			// connection type.
			RemoveByField("DeleteD_CatalogInfoEntityByTreeCode", item);
		}

		public override void UpdateD_CatalogInfoEntity(D_CatalogInfoEntity item)
		{
			UpdateByField("UpdateD_CatalogInfosEntityByCatalogID", item);
		}

		public override void InsertD_CatalogInfoEntity(D_CatalogInfoEntity item)
		{
			Dictionary<string, object> fieldParm = new Dictionary<string, object>();
			// Every insert through this override passes the fixed pair TreeCode = "1" to
			// InsertEntity, whatever TreeCode the item holds.
			fieldParm.Add("TreeCode", "1");
			InsertEntity("InsertD_CatalogInfoEntityCatalog", item, null, fieldParm);
		}

		public override void GetD_CatalogInfoEntity(D_CatalogInfoEntity item)
		{
			// Remark doubles as a marker. When it equals "parent", it is set to null before
			// GetByKey runs, so the item passed on carries null rather than the marker.
			if (item.Remark == "parent")
			{
				item.Remark = null;
				this.GetByKey("GetD_CatalogInfoOrParent", item);
			}
			else
			{
				this.GetByKey("GetD_CatalogInfoEntity", item);
			}
		}
    }
}

#pragma warning restore 1591
