/*
 * Declares the E_MessageTemplateEntity operations: fetch by string ID or by entity, remove by
 * either form, insert, update, and a dictionary-filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_MessageTemplateServiceBase
    {
        E_MessageTemplateEntity GetE_MessageTemplateEntityByID(string entityID);
        E_MessageTemplateEntity GetE_MessageTemplateEntity(E_MessageTemplateEntity item);
        /// <summary>
        /// Two removal forms exist, one taking only the identifier string and one taking a whole
        /// entity.
        /// </summary>
        void RemoveE_MessageTemplateEntityByID(string entityID);
        void RemoveE_MessageTemplateEntity(E_MessageTemplateEntity item);
        E_MessageTemplateEntity InsertE_MessageTemplateEntity(E_MessageTemplateEntity item);
        void UpdateE_MessageTemplateEntity(E_MessageTemplateEntity item);
        List<E_MessageTemplateEntity> GetE_MessageTemplateCollection(Dictionary<string, object> args);
    }
}
