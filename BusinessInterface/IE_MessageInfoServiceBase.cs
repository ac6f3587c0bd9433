/*
 * Contract for reading, removing, inserting, updating and listing E_MessageInfoEntity records.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_MessageInfoServiceBase
    {
        E_MessageInfoEntity GetE_MessageInfoEntityByID(string entityID);
        E_MessageInfoEntity GetE_MessageInfoEntity(E_MessageInfoEntity item);
        void RemoveE_MessageInfoEntityByID(string entityID);
        void RemoveE_MessageInfoEntity(E_MessageInfoEntity item);
        /// <summary>
        /// Insert returns an entity but Update returns nothing, so callers needing post-save values
        /// must use the insert result or re-query.
        /// </summary>
        E_MessageInfoEntity InsertE_MessageInfoEntity(E_MessageInfoEntity item);
        void UpdateE_MessageInfoEntity(E_MessageInfoEntity item);
        List<E_MessageInfoEntity> GetE_MessageInfoCollection(Dictionary<string, object> args);
    }
}
