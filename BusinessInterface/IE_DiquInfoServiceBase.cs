/*
 * Defines the E_DiquInfoEntity service contract: get and remove by string ID or entity, insert,
 * update and a filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_DiquInfoServiceBase
    {
        E_DiquInfoEntity GetE_DiquInfoEntityByID(string entityID);
        E_DiquInfoEntity GetE_DiquInfoEntity(E_DiquInfoEntity item);
        void RemoveE_DiquInfoEntityByID(string entityID);
        void RemoveE_DiquInfoEntity(E_DiquInfoEntity item);
        E_DiquInfoEntity InsertE_DiquInfoEntity(E_DiquInfoEntity item);
        /// <summary>
        /// Update returns void, so no result comes back from it.
        /// </summary>
        void UpdateE_DiquInfoEntity(E_DiquInfoEntity item);
        List<E_DiquInfoEntity> GetE_DiquInfoCollection(Dictionary<string, object> args);
    }
}
