/*
 * Lists the seven operations for E_CustomerPrivilegeInfoEntity: get and remove, each by string ID
 * or by entity, insert returning an entity, update, and a criteria-driven list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_CustomerPrivilegeInfoServiceBase
    {
        E_CustomerPrivilegeInfoEntity GetE_CustomerPrivilegeInfoEntityByID(string entityID);
        E_CustomerPrivilegeInfoEntity GetE_CustomerPrivilegeInfoEntity(E_CustomerPrivilegeInfoEntity item);
        void RemoveE_CustomerPrivilegeInfoEntityByID(string entityID);
        void RemoveE_CustomerPrivilegeInfoEntity(E_CustomerPrivilegeInfoEntity item);
        E_CustomerPrivilegeInfoEntity InsertE_CustomerPrivilegeInfoEntity(E_CustomerPrivilegeInfoEntity item);
        void UpdateE_CustomerPrivilegeInfoEntity(E_CustomerPrivilegeInfoEntity item);
        /// <summary>
        /// The result is a List of entities, and the signature does not say whether an empty list
        /// or null means no match.
        /// </summary>
        List<E_CustomerPrivilegeInfoEntity> GetE_CustomerPrivilegeInfoCollection(Dictionary<string, object> args);
    }
}
