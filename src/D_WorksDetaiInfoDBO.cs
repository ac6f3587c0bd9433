/*
 * Routes data access for works-detail rows to stored procedures chosen by marker values in the
 * request. Collection reads pick a procedure from the first recognised key in the argument
 * dictionary, and fall back to the base lookup when none is present. Inserts and updates pick a
 * procedure from the entity's Remark, which acts as a command switch and is cleared before most of
 * the writes it selects. The service layer creates one of these per call on its shared DataAccess.
 */
using System.Collections.Generic;

using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_WorksDetaiInfoDBO : D_WorksDetaiInfoDBOBase
    {
        public D_WorksDetaiInfoDBO():base()
        {
           
        }


        /// <summary>
        /// Stores the caller's DataAccess so calls run on its connection and any open scope. The
        /// parameterless base constructor still runs first, because C# calls it implicitly.
        /// </summary>
        public D_WorksDetaiInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }


        public override List<BusinessEntity.D_WorksDetaiInfoEntity> GetD_WorksDetaiInfoCollection(Dictionary<string, object> args)
        {
            // Keys are checked in a fixed order and the first match wins, so args holding both
            // PageIndex and WorksID take the paging path. The f_worksdetail marker is removed from
            // the caller's dictionary before args is passed on.
            if(args.ContainsKey("f_worksdetail"))
            {
                args.Remove("f_worksdetail");
                BusinessEntity.D_WorksDetaiInfoEntity entity = new BusinessEntity.D_WorksDetaiInfoEntity();
                return (List<BusinessEntity.D_WorksDetaiInfoEntity>)this.GetAllBySP("GetD_WorksDetaiInfoCollectionForViewWorkDetail", entity, args);  
            }

            if(args.ContainsKey("PageIndex"))
            {
                List<BusinessEntity.D_WorksDetaiInfoEntity> return_value = new List<BusinessEntity.D_WorksDetaiInfoEntity>();
                // RecordCount and PageCount must be present whenever PageIndex is, otherwise the
                // indexer throws KeyNotFoundException. They are moved into a separate dictionary
                // that is passed by ref and read back after the call.
                Dictionary<string, object> pagingArgs = new Dictionary<string, object>();
                pagingArgs.Add("RecordCount", args["RecordCount"]);
                pagingArgs.Add("PageCount", args["PageCount"]);
                args.Remove("RecordCount");
                args.Remove("PageCount");
                string StoreName = "GetD_WorksDetaiInfoCollectionForPaging";
                BusinessEntity.D_WorksDetaiInfoEntity entity = new BusinessEntity.D_WorksDetaiInfoEntity();
                return_value = (List<BusinessEntity.D_WorksDetaiInfoEntity>)this.GetAllBySP(StoreName, entity, args, ref pagingArgs);
                // The total count is returned as one extra entity appended last, with its Remark
                // holding the count as text. For a page of 10 rows out of 53, the list has 11
                // items and the last Remark is "53", so callers must drop it before using the
                // rows.
                BusinessEntity.D_WorksDetaiInfoEntity pageEntity = new BusinessEntity.D_WorksDetaiInfoEntity();
                pageEntity.Remark = pagingArgs["RecordCount"].ToString();
                return_value.Add(pageEntity);
                return return_value;

            }


            if (args.ContainsKey("WorksID"))
            {
                BusinessEntity.D_WorksDetaiInfoEntity entity = new BusinessEntity.D_WorksDetaiInfoEntity();
                return (List<BusinessEntity.D_WorksDetaiInfoEntity>)this.GetAllBySP("GetD_WorksDetaiInfoCollectionByWorksID", entity, args);       
            }

            if (args.ContainsKey("WorksIDS"))
            {
                BusinessEntity.D_WorksDetaiInfoEntity entity = new BusinessEntity.D_WorksDetaiInfoEntity();
                return (List<BusinessEntity.D_WorksDetaiInfoEntity>)this.GetAllBySP("GetD_WorksDetaiInfoListByWorksID", entity, args);   
            }


            return base.GetD_WorksDetaiInfoCollection(args);
        }



        public override void InsertD_WorksDetaiInfoEntity(BusinessEntity.D_WorksDetaiInfoEntity item)
        {
            // Remark doubles as a mode switch. "ForCode" selects the ForCode procedure and is
            // nulled first so the marker is not inserted as a remark; any other value, including
            // null, is inserted as it is.
            if (item.Remark == "ForCode")
            {
                item.Remark = null;
                this.InsertEntity("InsertD_WorksDetaiInfoEntityForCode", item);
            }
            else
            {
                this.InsertEntity("InsertD_WorksDetaiInfoEntity", item);
            }

        }


        public override void UpdateD_WorksDetaiInfoEntity(BusinessEntity.D_WorksDetaiInfoEntity item)
        {

            // The src and desc markers are nulled before the field update so they are not written.
            // For "5" or "6", Remark is left intact and the procedure runs through GetByField. Any
            // other Remark takes the full update by key.
            if (item.Remark == "src")
            {
                item.Remark = null;
                this.UpdateByField("UpdateD_WorksDetaiInfoSRCById", item);
            }else if (item.Remark == "desc")
            {
                item.Remark = null;
                this.UpdateByField("UpdateD_WorksDetaiInfoEntityById", item);
            }
            else if(item.Remark == "5" || item.Remark == "6")
            {
                this.GetByField("UpdataD_WorksDetailInfoTJByDetailID", item);
            }
            else
            {
                this.UpdateByKey("UpdateD_WorksDetaiInfoEntity", item);
            }

        }


    }
}
