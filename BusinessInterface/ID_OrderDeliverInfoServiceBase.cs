/*
 * Declares the operations on D_OrderDeliverInfoEntity objects: fetch and remove by string ID or by
 * entity, insert, update and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_OrderDeliverInfoServiceBase
    {
        D_OrderDeliverInfoEntity GetD_OrderDeliverInfoEntityByID(string entityID);
        /// <summary>
        /// Takes a whole entity in place of an ID; which of its fields drive the lookup is not
        /// fixed by this signature.
        /// </summary>
        D_OrderDeliverInfoEntity GetD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item);
        void RemoveD_OrderDeliverInfoEntityByID(string entityID);
        void RemoveD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item);
        D_OrderDeliverInfoEntity InsertD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item);
        void UpdateD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item);
        List<D_OrderDeliverInfoEntity> GetD_OrderDeliverInfoCollection(Dictionary<string, object> args);
    }
}
