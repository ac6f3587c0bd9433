/*
 * Lists seven members for E_GetinfoHistoryEntity: get and remove by string ID or by entity,
 * insert, update and retrieval of a list by criteria.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_GetinfoHistoryServiceBase
    {
        E_GetinfoHistoryEntity GetE_GetinfoHistoryEntityByID(string entityID);
        /// <summary>
        /// Takes an entity rather than an ID, and the interface does not fix which fields are
        /// matched.
        /// </summary>
        E_GetinfoHistoryEntity GetE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item);
        void RemoveE_GetinfoHistoryEntityByID(string entityID);
        void RemoveE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item);
        E_GetinfoHistoryEntity InsertE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item);
        void UpdateE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item);
        List<E_GetinfoHistoryEntity> GetE_GetinfoHistoryCollection(Dictionary<string, object> args);
    }
}
