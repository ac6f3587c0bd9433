/*
 * Specialises role data access: listing switches between a full list and a paged list, insertion
 * picks one of three procedures depending on which key fields are filled, and deletion always uses
 * one procedure name, with none of the connection-type checks the base class makes.
 */
using System.Collections.Generic;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class S_RoleInfoDBO:S_RoleInfoDBOBase
    {
        #region 构造方法

        public S_RoleInfoDBO()
        {
        }

        public S_RoleInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
        #endregion
        #region Method

        /// <summary>
        /// 得到S_RoleInfo集合 如传入pageIndex，则进行分页操作
        /// </summary>
        /// <param name="args">查询依据组键值对</param>
        /// <returns>S_RoleInfo集合</returns>
        public override List<S_RoleInfoEntity> GetS_RoleInfoCollection(Dictionary<string, object> args)
        {
            S_RoleInfoEntity aSql = new S_RoleInfoEntity();
            string cmdName = string.Empty;
            List<S_RoleInfoEntity> ret = new List<S_RoleInfoEntity>();

            // Without a PageIndex key the other args are ignored and every role comes back from
            // GetS_RoleInfoCollectionAny.
            if (!args.ContainsKey("PageIndex"))
            {
                return (List<S_RoleInfoEntity>)base.GetAllBySP("GetS_RoleInfoCollectionAny", aSql);
            }
            else
            {
                // Paging expects RecordCount and PageCount keys in args; they are moved into the
                // output-parameter map and removed from the caller's dictionary, so passing the
                // same dictionary again would throw KeyNotFoundException at these lookups.
                Dictionary<string, object> outParams = new Dictionary<string, object>();
                outParams.Add("RecordCount", args["RecordCount"]);
                outParams.Add("PageCount", args["PageCount"]);
                args.Remove("RecordCount");
                args.Remove("PageCount");
                cmdName = "GetS_RoleInfoCollectionForPaging";
                ret = (List<S_RoleInfoEntity>)base.GetAllBySP(cmdName, aSql, args, ref outParams);
                // The total row count is appended as one extra entity whose Remark holds it as
                // text: a page of 10 rows out of 57 gives a list of 11 items whose last Remark is
                // "57", so callers must treat the last item as the count, not a role.
                S_RoleInfoEntity se = new S_RoleInfoEntity();
                se.Remark = outParams["RecordCount"].ToString();
                ret.Add(se);
                return ret;
            }
        }

        /// <summary>
        /// 插入S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        public override void InsertS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            string cmdName = string.Empty;
            // A non-empty RoleName selects InsertS_RoleInfoEntityAndSetMenuForCode, whose values
            // are passed explicitly through args, with Remark sent under the key str.
            if (item.RoleName != null && item.RoleName != string.Empty && item.RoleName != "")
            {
                S_RoleInfoEntity roleEntity = new S_RoleInfoEntity();
                Dictionary<string, object> args = new Dictionary<string, object>();

                cmdName = "InsertS_RoleInfoEntityAndSetMenuForCode";
                args.Add("RoleName", item.RoleName);
                args.Add("str", item.Remark);
                args.Add("IsEnable", item.IsEnable);
                args.Add("RoleID", item.RoleID);
                args.Add("@CreateID", item.CreatorID);
                List<S_RoleInfoEntity> list_RoleID = (List<S_RoleInfoEntity>)base.GetAllBySP(cmdName, roleEntity, args);
            }
            else
            {
                //RoleID存在
                if (item.RoleID != null && item.RoleID.HasValue)
                {
                    cmdName = "InsertS_RoleInfoEntityByRoleID";
                    base.GetByKey(cmdName, item);
                }
                else
                {
                    base.InsertS_RoleInfoEntity(item);
                }

            }

        }
        /// <summary>
        /// 删除S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        public override void RemoveS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            // Every provider uses DeleteS_RoleInfoEntityAny here, and RemoveEntityByID in the base
            // class also lands here because this method is virtual.
            base.RemoveByKey("DeleteS_RoleInfoEntityAny", item);
        }

        #endregion
    }
}
