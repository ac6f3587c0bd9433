/*
 * Defines the E_BadgeInfoEntity service contract: get and remove by ID or by entity, insert,
 * update and a criteria-filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_BadgeInfoServiceBase
    {
        /// <summary>
        /// String is System.String, the same type as the string keyword.
        /// </summary>
        E_BadgeInfoEntity GetE_BadgeInfoEntityByID(String entityID);
        E_BadgeInfoEntity GetE_BadgeInfoEntity(E_BadgeInfoEntity item);
        void RemoveE_BadgeInfoEntityByID(String entityID);
        void RemoveE_BadgeInfoEntity(E_BadgeInfoEntity item);
        E_BadgeInfoEntity InsertE_BadgeInfoEntity(E_BadgeInfoEntity item);
        void UpdateE_BadgeInfoEntity(E_BadgeInfoEntity item);
        List<E_BadgeInfoEntity> GetE_BadgeInfoCollection(Dictionary<string, object> args);
    }
}
