/*
 * Extends the generated badge data-access class with a second collection query. When the argument
 * dictionary contains a "badgeList" key, GetE_BadgeInfoCollection calls a per-customer procedure
 * instead of the general collection procedure. All mappings and the other data methods come from
 * E_BadgeInfoDBOBase.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 数据库成员类扩展
    /// </summary>
    public class E_BadgeInfoDBO : E_BadgeInfoDBOBase
    {

        public E_BadgeInfoDBO()
            : base()
        {

        }

        /// <summary>
        /// The base parameterless constructor still runs implicitly here, so the mapping tables are
        /// filled before dac is stored.
        /// </summary>
        public E_BadgeInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        /// <summary>
        /// 根据参数获取徽章记录实体集,如果传入badgeList则返回玩家徽章列表
        /// </summary>
        /// <param name="args">主参数集，键名需要匹配映射数据结构的属性名</param>
        /// <returns>徽章记录实体集</returns>
        public override List<E_BadgeInfoEntity> GetE_BadgeInfoCollection(Dictionary<string, object> args)
        {
            E_BadgeInfoEntity item = new E_BadgeInfoEntity();
            if (args.ContainsKey("badgeList"))
            {
                // Only the key's presence matters, never its value. The key is removed from the
                // caller's own dictionary so it is not sent as a procedure parameter, and a reused
                // dictionary takes the else branch on its next call.
                args.Remove("badgeList");
                string spName = "GetE_CustomerBadgeInfoByCustomerID";
                List<E_BadgeInfoEntity> badgeList = GetAllBySP<List<E_BadgeInfoEntity>, E_BadgeInfoEntity>(spName, item, args);
                return badgeList;
            }
            else
                return GetAllBySP<List<E_BadgeInfoEntity>, E_BadgeInfoEntity>("GetE_BadgeInfoCollection", item, args);
        }
    }
}
