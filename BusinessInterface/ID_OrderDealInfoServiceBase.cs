/*
 * Declares fetch, remove, insert, update and filtered listing for D_OrderDealInfoEntity objects,
 * with fetch and remove each taking an ID or an entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_OrderDealInfoServiceBase
    {
        D_OrderDealInfoEntity GetD_OrderDealInfoEntityByID(string entityID);
        D_OrderDealInfoEntity GetD_OrderDealInfoEntity(D_OrderDealInfoEntity item);
        /// <summary>
        /// Remove calls return nothing, so a caller cannot tell from the result whether anything
        /// was removed.
        /// </summary>
        void RemoveD_OrderDealInfoEntityByID(string entityID);
        void RemoveD_OrderDealInfoEntity(D_OrderDealInfoEntity item);
        D_OrderDealInfoEntity InsertD_OrderDealInfoEntity(D_OrderDealInfoEntity item);
        void UpdateD_OrderDealInfoEntity(D_OrderDealInfoEntity item);
        List<D_OrderDealInfoEntity> GetD_OrderDealInfoCollection(Dictionary<string, object> args);
    }
}
