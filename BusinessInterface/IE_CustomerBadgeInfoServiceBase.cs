/*
 * Declares seven members for E_CustomerBadgeInfoEntity: get and remove by string ID or entity,
 * insert, update, and retrieval of a list by criteria.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_CustomerBadgeInfoServiceBase
    {
        E_CustomerBadgeInfoEntity GetE_CustomerBadgeInfoEntityByID(string entityID);
        /// <summary>
        /// This overload takes a full entity, and which of its fields select the record is not
        /// fixed here.
        /// </summary>
        E_CustomerBadgeInfoEntity GetE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item);
        void RemoveE_CustomerBadgeInfoEntityByID(string entityID);
        void RemoveE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item);
        E_CustomerBadgeInfoEntity InsertE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item);
        void UpdateE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item);
        List<E_CustomerBadgeInfoEntity> GetE_CustomerBadgeInfoCollection(Dictionary<string, object> args);
    }
}
