/*
 * Sets out seven members for an E_CustomerRoleModuleInfoEntity service: get and remove by string
 * ID or by entity, insert returning an entity, update, and a collection query by criteria.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_CustomerRoleModuleInfoServiceBase
    {
        E_CustomerRoleModuleInfoEntity GetE_CustomerRoleModuleInfoEntityByID(string entityID);
        E_CustomerRoleModuleInfoEntity GetE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item);
        void RemoveE_CustomerRoleModuleInfoEntityByID(string entityID);
        void RemoveE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item);
        /// <summary>
        /// Insert returns an E_CustomerRoleModuleInfoEntity, unlike Update and the removals, which
        /// return void.
        /// </summary>
        E_CustomerRoleModuleInfoEntity InsertE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item);
        void UpdateE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item);
        List<E_CustomerRoleModuleInfoEntity> GetE_CustomerRoleModuleInfoCollection(Dictionary<string, object> args);
    }
}
