/*
 * Declares the contract for E_CustomerRolePrivilegeInfoEntity services: retrieval and removal,
 * each by string ID or by entity, insert returning an entity, update, and a list query over
 * criteria.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_CustomerRolePrivilegeInfoServiceBase
    {
        E_CustomerRolePrivilegeInfoEntity GetE_CustomerRolePrivilegeInfoEntityByID(string entityID);
        E_CustomerRolePrivilegeInfoEntity GetE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item);
        void RemoveE_CustomerRolePrivilegeInfoEntityByID(string entityID);
        void RemoveE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item);
        E_CustomerRolePrivilegeInfoEntity InsertE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item);
        void UpdateE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item);
        /// <summary>
        /// Criteria are a string-keyed dictionary of objects, and this signature fixes no key names
        /// or value types.
        /// </summary>
        List<E_CustomerRolePrivilegeInfoEntity> GetE_CustomerRolePrivilegeInfoCollection(Dictionary<string, object> args);
    }
}
