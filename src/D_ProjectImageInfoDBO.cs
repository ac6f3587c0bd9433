/*
 * Picks a named database command for project image records and hands it, with an entity, to
 * inherited helpers that work on the dac connection. Collection reads switch on whether args holds
 * a CatalogID key. Updates switch on the entity's Remark value, and inserts always use one fixed
 * name.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement{
    public class D_ProjectImageInfoDBO : D_ProjectImageInfoDBOBase{

        public D_ProjectImageInfoDBO()
        {

        }

        public D_ProjectImageInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }



        /// <summary>
        /// get the collection of all
        /// </summary>
        public override List<D_ProjectImageInfoEntity> GetD_ProjectImageInfoCollection(Dictionary<string, object> args)
        {
            // The blank entity goes to GetAllBySP together with args, and no field on it is set
            // here. A null args throws at ContainsKey before any command is chosen.
            D_ProjectImageInfoEntity item = new D_ProjectImageInfoEntity();
            string sql = string.Empty;
            List<D_ProjectImageInfoEntity> items = new List<D_ProjectImageInfoEntity>();

            if (args.ContainsKey("CatalogID"))
            {
                sql = "GetD_ProjectImageInfoCollectionByOrderID";
                items = (List<D_ProjectImageInfoEntity>)base.GetAllBySP(sql, item, args);
                return items;
            }

            return (List<D_ProjectImageInfoEntity>)base.GetAllBySP("GetD_ProjectImageInfoCollection", item, args);
        }

        public override void UpdateD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
        {
            // Remark works as a mode switch with exact, case-sensitive matches. "src" and "Ins" go
            // through UpdateByField, while "desc" and any other value, null included, go through
            // UpdateByKey under different command names.
            if (item.Remark == "src")
            {
                base.UpdateByField("UpdateD_ProjectImageInfoSrcById", item);
            }
            else if (item.Remark == "Ins")
            {
                base.UpdateByField("UpdateD_ProjectImageInfoInsById", item);
            }
            else if (item.Remark == "desc")
            {
                base.UpdateByKey("UpdateD_ProjectImageInfoEntityById", item);
            }
            else
            {
                base.UpdateByKey("UpdateD_ProjectImageInfoEntity", item);
            }
        }

        public override void InsertD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
        {
            base.InsertEntity("InsertD_ProjectImageInfoEntityForCode", item);
        }
    }
}
