/*
 * Declares lookup, removal, insertion, update and list operations for F_PayOrganizationInfoEntity
 * records, addressed by string ID, by entity, or by a filter dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_PayOrganizationInfoServiceBase
    {
        F_PayOrganizationInfoEntity GetF_PayOrganizationInfoEntityByID(string entityID);
        F_PayOrganizationInfoEntity GetF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item);
        void RemoveF_PayOrganizationInfoEntityByID(string entityID);
        void RemoveF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item);
        F_PayOrganizationInfoEntity InsertF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item);
        void UpdateF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item);
        /// <summary>
        /// The filter is a string-to-object dictionary. Its recognised keys belong to the
        /// implementation, and the result comes back as a List.
        /// </summary>
        List<F_PayOrganizationInfoEntity> GetF_PayOrganizationInfoCollection(Dictionary<string,object> args);
    }
}
