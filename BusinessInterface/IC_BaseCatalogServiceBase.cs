/*
 * Declares the operations on C_BaseCatalogEntity objects, with fetch and remove each offered by
 * string ID or by passing an entity, plus insert, update and listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_BaseCatalogServiceBase
    {
        C_BaseCatalogEntity GetC_BaseCatalogEntityByID(string entityID);
        C_BaseCatalogEntity GetC_BaseCatalogEntity(C_BaseCatalogEntity item);
        /// <summary>
        /// Both remove forms return nothing, so callers get no count or flag back.
        /// </summary>
        void RemoveC_BaseCatalogEntityByID(string entityID);
        void RemoveC_BaseCatalogEntity(C_BaseCatalogEntity item);
        C_BaseCatalogEntity InsertC_BaseCatalogEntity(C_BaseCatalogEntity item);
        void UpdateC_BaseCatalogEntity(C_BaseCatalogEntity item);
        List<C_BaseCatalogEntity> GetC_BaseCatalogCollection(Dictionary<string,object> args);
    }
}
