/*
 * Declares the operations on D_AddMoneyInfoEntity objects: fetch and remove by string ID or by
 * entity, insert, update and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_AddMoneyInfoServiceBase
    {
        D_AddMoneyInfoEntity GetD_AddMoneyInfoEntityByID(string entityID);
        D_AddMoneyInfoEntity GetD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item);
        void RemoveD_AddMoneyInfoEntityByID(string entityID);
        void RemoveD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item);
        /// <summary>
        /// Insert returns an entity and update returns nothing, so only insert hands a value back.
        /// </summary>
        D_AddMoneyInfoEntity InsertD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item);
        void UpdateD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item);
        List<D_AddMoneyInfoEntity> GetD_AddMoneyInfoCollection(Dictionary<string, object> args);
    }
}
