/*
 * Contract for E_RoleInfoEntity access: get and remove by String ID or by entity, insert, update,
 * and a list filtered through a dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_RoleInfoServiceBase
    {
        /// <summary>
        /// String here is the System.String type, the same as the string keyword used in sibling
        /// interfaces.
        /// </summary>
        BusinessEntity.E_RoleInfoEntity GetE_RoleInfoEntityByID(String entityID);
        BusinessEntity.E_RoleInfoEntity GetE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item);
        void RemoveE_RoleInfoEntityByID(String entityID);
        void RemoveE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item);
        BusinessEntity.E_RoleInfoEntity InsertE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item);
        void UpdateE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item);
        List<BusinessEntity.E_RoleInfoEntity> GetE_RoleInfoCollection(Dictionary<string, object> args);
    }
}
