/*
 * Declares the operations on D_CatalogInfoEntity objects, with fetch and remove each offered by
 * string ID or by passing an entity, plus insert, update and listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_CatalogInfoServiceBase
    {
        D_CatalogInfoEntity GetD_CatalogInfoEntityByID(string entityID);
        D_CatalogInfoEntity GetD_CatalogInfoEntity(D_CatalogInfoEntity item);
        /// <summary>
        /// Both remove forms return nothing, so callers get no count or flag back.
        /// </summary>
        void RemoveD_CatalogInfoEntityByID(string entityID);
        void RemoveD_CatalogInfoEntity(D_CatalogInfoEntity item);
        D_CatalogInfoEntity InsertD_CatalogInfoEntity(D_CatalogInfoEntity item);
        void UpdateD_CatalogInfoEntity(D_CatalogInfoEntity item);
        List<D_CatalogInfoEntity> GetD_CatalogInfoCollection(Dictionary<string, object> args);
    }
}
