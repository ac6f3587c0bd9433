/*
 * Declares the operations on D_ProjectImageCatalogEntity objects: fetch and remove each by string
 * ID or by entity, insert returning an entity, update returning nothing, and dictionary-filtered
 * listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectImageCatalogServiceBase
    {
        D_ProjectImageCatalogEntity GetD_ProjectImageCatalogEntityByID(string entityID);
        D_ProjectImageCatalogEntity GetD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item);
        /// <summary>
        /// Both remove forms return nothing, so callers get no count or flag showing whether
        /// anything was removed.
        /// </summary>
        void RemoveD_ProjectImageCatalogEntityByID(string entityID);
        void RemoveD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item);
        D_ProjectImageCatalogEntity InsertD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item);
        void UpdateD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item);
        List<D_ProjectImageCatalogEntity> GetD_ProjectImageCatalogCollection(Dictionary<string, object> args);
    }
}
