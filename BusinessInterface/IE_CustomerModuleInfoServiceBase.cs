/*
 * Declares the contract for an E_CustomerModuleInfoEntity service: fetch and remove by string ID
 * or by entity, insert returning an entity, update, and a list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_CustomerModuleInfoServiceBase
    {
        E_CustomerModuleInfoEntity GetE_CustomerModuleInfoEntityByID(string entityID);
        E_CustomerModuleInfoEntity GetE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item);
        void RemoveE_CustomerModuleInfoEntityByID(string entityID);
        void RemoveE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item);
        E_CustomerModuleInfoEntity InsertE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item);
        /// <summary>
        /// Update returns void, so callers get no value back from it.
        /// </summary>
        void UpdateE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item);
        List<E_CustomerModuleInfoEntity> GetE_CustomerModuleInfoCollection(Dictionary<string, object> args);
    }
}
