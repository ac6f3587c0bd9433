/*
 * Declares the operations on D_OrderInfoEntity objects: fetch and remove by string ID or by
 * entity, insert, update and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_OrderInfoServiceBase
    {
        D_OrderInfoEntity GetD_OrderInfoEntityByID(string entityID);
        D_OrderInfoEntity GetD_OrderInfoEntity(D_OrderInfoEntity item);
        /// <summary>
        /// Both remove forms return nothing, so callers get no count or flag back.
        /// </summary>
        void RemoveD_OrderInfoEntityByID(string entityID);
        void RemoveD_OrderInfoEntity(D_OrderInfoEntity item);
        D_OrderInfoEntity InsertD_OrderInfoEntity(D_OrderInfoEntity item);
        void UpdateD_OrderInfoEntity(D_OrderInfoEntity item);
        List<D_OrderInfoEntity> GetD_OrderInfoCollection(Dictionary<string, object> args);
    }
}
