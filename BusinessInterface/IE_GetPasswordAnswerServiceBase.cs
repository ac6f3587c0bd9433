/*
 * Declares the operations for an E_GetPasswordAnswerEntity service: lookup and removal by string
 * ID or by entity, insert returning an entity, update, and a list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_GetPasswordAnswerServiceBase
    {
        E_GetPasswordAnswerEntity GetE_GetPasswordAnswerEntityByID(string entityID);
        E_GetPasswordAnswerEntity GetE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item);
        void RemoveE_GetPasswordAnswerEntityByID(string entityID);
        void RemoveE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item);
        E_GetPasswordAnswerEntity InsertE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item);
        void UpdateE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item);
        /// <summary>
        /// Query criteria are an untyped string-keyed dictionary, and the interface fixes no keys.
        /// </summary>
        List<E_GetPasswordAnswerEntity> GetE_GetPasswordAnswerCollection(Dictionary<string, object> args);
    }
}
