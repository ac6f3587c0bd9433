/*
 * Adds per-entity routing and paging on top of the generic user data-access class. Each override
 * picks a stored statement name from the entity's own fields instead of from the connection type,
 * then passes the entity to a base helper that fills or persists it in place. When the collection
 * query is paged, the total record count is appended to the list as an extra entity.
 */
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// S_UserInfoDBO对象
    /// </summary>
    public class S_UserInfoDBO : S_UserInfoDBOBase
    {
        #region 构造函数

        public S_UserInfoDBO() : base() { }

        /// <summary>
        /// The implicit base() call still builds the column mappings. The DataAccess kept here is
        /// what the base methods read through dac.conn.
        /// </summary>
        public S_UserInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
        #endregion
        /// <summary>
        /// 得到S_UserInfoEntity集合
        /// </summary>
        public override List<S_UserInfoEntity> GetS_UserInfoCollection(Dictionary<string, object> args)
        {
            S_UserInfoEntity entity = new S_UserInfoEntity();
            string sqlName=string.Empty;
            List<S_UserInfoEntity> listCollection = new List<S_UserInfoEntity>();

            // Precondition for paging: args must also hold RecordCount and PageCount, or the
            // indexers below throw KeyNotFoundException.
            if (args.ContainsKey("PageIndex"))
            {
                Dictionary<string, object> argsForPager = new Dictionary<string, object>();
                argsForPager.Add("RecordCount", args["RecordCount"]);
                argsForPager.Add("PageCount", args["PageCount"]);

                // The two counts are removed from args, so the caller's dictionary is changed.
                // They reach the query separately through argsForPager, which is passed by ref.
                args.Remove("RecordCount");
                args.Remove("PageCount");

                sqlName = "GetS_UserInfoCollectionForPaging";
                listCollection = GetAllBySP(sqlName, entity, args, ref argsForPager) as List<S_UserInfoEntity>;

                // The count read from argsForPager after the call goes into a dummy entity's
                // Remark. For example, 3 users and a RecordCount of 57 give 4 items, the last with
                // Remark "57", so callers must drop that last item.
                S_UserInfoEntity entityForPager = new S_UserInfoEntity();
                entityForPager.Remark = argsForPager["RecordCount"].ToString();
                listCollection.Add(entityForPager);
                
                return listCollection;
            }
            return base.GetS_UserInfoCollection(args);
        }
        /// <summary>
        /// S_UserInfoEntity.
        /// </summary>
        public override void GetS_UserInfoEntity(S_UserInfoEntity item)
        {
            // A set UserID selects a lookup by key. Otherwise the lookup is by login name.
            if (item.UserID.HasValue)
            {
                base.GetByKey("GetS_UserInfoEntityForRole", item);
             }
            else
            {
                base.GetByField("GetS_UserInfoEntityByLoginName", item);
             }

        }
        /// <summary>
        /// S_UserInfoEntity.
        /// </summary>
        public override void UpdateS_UserInfoEntity(S_UserInfoEntity item)
        {
            // A non-null LoginName only selects the full update. It is then cleared on the
            // caller's object before the update runs, so the caller sees null afterwards.
            if (item.LoginName != null)
            {
                item.LoginName = null;
                base.UpdateByField("UpdateS_UserInfoEntityOrRole", item);
            }
            else
            {
                base.UpdateByField("UpdateS_UserInfoPWD", item);
            }

        }
        /// <summary>
        /// S_UserInfoEntity.
        /// </summary>
        public override void RemoveS_UserInfoEntity(S_UserInfoEntity item)
        {
            base.RemoveByKey("DeleteS_UserInfoEntityOrRole", item);

        }
        /// <summary>
        /// S_UserInfoEntity.
        /// </summary>
        public override void InsertS_UserInfoEntity(S_UserInfoEntity item)
        {            
            base.InsertEntity("InsertS_UserInfoEntityForCode", item);            

        }
    }
}
