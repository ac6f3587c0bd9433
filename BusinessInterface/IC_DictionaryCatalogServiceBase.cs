/*
 * Declares the operations on C_DictionaryCatalogEntity objects: fetch and remove each by string ID
 * or by entity, plus insert, update and listing filtered by a string-keyed dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_DictionaryCatalogServiceBase
    {
        C_DictionaryCatalogEntity GetC_DictionaryCatalogEntityByID(string entityID);
        C_DictionaryCatalogEntity GetC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item);
        void RemoveC_DictionaryCatalogEntityByID(string entityID);
        void RemoveC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item);
        C_DictionaryCatalogEntity InsertC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item);
        void UpdateC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item);
        /// <summary>
        /// The list is built from whatever filters the dictionary holds; keys are strings and
        /// values untyped, so mismatched names or types surface only at run time.
        /// </summary>
        List<C_DictionaryCatalogEntity> GetC_DictionaryCatalogCollection(Dictionary<string, object> args);
    }
}
