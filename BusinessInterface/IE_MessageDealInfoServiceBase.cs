/*
 * Declares lookup, removal, insertion, update and list-query operations for
 * E_MessageDealInfoEntity, keyed by a string ID or by an entity instance.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_MessageDealInfoServiceBase
    {
        E_MessageDealInfoEntity GetE_MessageDealInfoEntityByID(string entityID);
        E_MessageDealInfoEntity GetE_MessageDealInfoEntity(E_MessageDealInfoEntity item);
        void RemoveE_MessageDealInfoEntityByID(string entityID);
        void RemoveE_MessageDealInfoEntity(E_MessageDealInfoEntity item);
        E_MessageDealInfoEntity InsertE_MessageDealInfoEntity(E_MessageDealInfoEntity item);
        void UpdateE_MessageDealInfoEntity(E_MessageDealInfoEntity item);
        /// <summary>
        /// Filters are passed as string keys mapped to object values. The keys that have meaning
        /// depend on the implementing class.
        /// </summary>
        List<E_MessageDealInfoEntity> GetE_MessageDealInfoCollection(Dictionary<string, object> args);
    }
}
