/*
 * Declares what an E_CustomerRoleMappingEntity service implements: lookup and removal by string ID
 * or by entity, insert, update and a list filtered through a dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_CustomerRoleMappingServiceBase
    {
        E_CustomerRoleMappingEntity GetE_CustomerRoleMappingEntityByID(string entityID);
        E_CustomerRoleMappingEntity GetE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item);
        /// <summary>
        /// Removal by ID takes only the string and returns no value to show whether a record
        /// matched.
        /// </summary>
        void RemoveE_CustomerRoleMappingEntityByID(string entityID);
        void RemoveE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item);
        E_CustomerRoleMappingEntity InsertE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item);
        void UpdateE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item);
        List<E_CustomerRoleMappingEntity> GetE_CustomerRoleMappingCollection(Dictionary<string,object> args);
    }
}
