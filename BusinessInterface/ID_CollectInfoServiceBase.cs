/*
 * Declares the operations on D_CollectInfoEntity objects: fetch and remove by string ID or by
 * entity, insert, update and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_CollectInfoServiceBase
    {
        D_CollectInfoEntity GetD_CollectInfoEntityByID(string entityID);
        D_CollectInfoEntity GetD_CollectInfoEntity(D_CollectInfoEntity item);
        void RemoveD_CollectInfoEntityByID(string entityID);
        void RemoveD_CollectInfoEntity(D_CollectInfoEntity item);
        D_CollectInfoEntity InsertD_CollectInfoEntity(D_CollectInfoEntity item);
        void UpdateD_CollectInfoEntity(D_CollectInfoEntity item);
        /// <summary>
        /// Filters are string keys with untyped values, so the compiler checks neither names nor
        /// types.
        /// </summary>
        List<D_CollectInfoEntity> GetD_CollectInfoCollection(Dictionary<string, object> args);
    }
}
