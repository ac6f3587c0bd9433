/*
 * Declares fetch, remove, insert, update and filtered listing for C_DictionaryInfoEntity objects,
 * with fetch and remove each available by ID or by entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_DictionaryInfoServiceBase
    {
        C_DictionaryInfoEntity GetC_DictionaryInfoEntityByID(string entityID);
        C_DictionaryInfoEntity GetC_DictionaryInfoEntity(C_DictionaryInfoEntity item);
        void RemoveC_DictionaryInfoEntityByID(string entityID);
        void RemoveC_DictionaryInfoEntity(C_DictionaryInfoEntity item);
        /// <summary>
        /// Insert returns an entity while update returns nothing, so only insert hands a result
        /// back to the caller.
        /// </summary>
        C_DictionaryInfoEntity InsertC_DictionaryInfoEntity(C_DictionaryInfoEntity item);
        void UpdateC_DictionaryInfoEntity(C_DictionaryInfoEntity item);
        List<C_DictionaryInfoEntity> GetC_DictionaryInfoCollection(Dictionary<string, object> args);
    }
}
