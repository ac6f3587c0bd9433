/*
 * Declares the operations on D_ProjectDeliverInfoEntity objects, with fetch and remove each
 * offered by string ID or by passing an entity, plus insert, update and listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectDeliverInfoServiceBase
    {
        D_ProjectDeliverInfoEntity GetD_ProjectDeliverInfoEntityByID(string entityID);
        D_ProjectDeliverInfoEntity GetD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item);
        void RemoveD_ProjectDeliverInfoEntityByID(string entityID);
        void RemoveD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item);
        D_ProjectDeliverInfoEntity InsertD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item);
        void UpdateD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item);
        /// <summary>
        /// Filters are string keys with untyped values, so the compiler checks neither the key
        /// names nor the value types.
        /// </summary>
        List<D_ProjectDeliverInfoEntity> GetD_ProjectDeliverInfoCollection(Dictionary<string, object> args);
    }
}
