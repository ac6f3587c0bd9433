/*
 * Overrides only the collection read of D_ProjectImageOpinionDBOBase, choosing a command name by
 * whether the argument dictionary has an OrderID key.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement{
    public class D_ProjectImageOpinionDBO : D_ProjectImageOpinionDBOBase{

        public D_ProjectImageOpinionDBO()
        {

        }

        public D_ProjectImageOpinionDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        public override List<D_ProjectImageOpinionEntity> GetD_ProjectImageOpinionCollection(Dictionary<string, object> args)
        {
            D_ProjectImageOpinionEntity item = new D_ProjectImageOpinionEntity();

            // Neither branch checks the connection type the way the base method does, so the
            // Oracle package name is never used here. A null args throws at ContainsKey.
            if (args.ContainsKey("OrderID"))
            {
                string sql = "GetD_ProjectImageOpinionByOrderID";
                List<D_ProjectImageOpinionEntity> items = (List<D_ProjectImageOpinionEntity>)base.GetAllBySP(sql, item, args);
                return items;
            }
            return (List<D_ProjectImageOpinionEntity>)GetAllBySP("GetD_ProjectImageOpinionCollection", item, args);
        }
    }
}
