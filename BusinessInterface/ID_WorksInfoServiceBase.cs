/*
 * Lists what a D_WorksInfoEntity service implements: get and remove by string ID or by entity,
 * insert, update and a collection query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_WorksInfoServiceBase
    {
        D_WorksInfoEntity GetD_WorksInfoEntityByID(string entityID);
        D_WorksInfoEntity GetD_WorksInfoEntity(D_WorksInfoEntity item);
        /// <summary>
        /// Removal by ID returns void, so no value reports a count or whether a record was found.
        /// </summary>
        void RemoveD_WorksInfoEntityByID(string entityID);
        void RemoveD_WorksInfoEntity(D_WorksInfoEntity item);
        D_WorksInfoEntity InsertD_WorksInfoEntity(D_WorksInfoEntity item);
        void UpdateD_WorksInfoEntity(D_WorksInfoEntity item);
        List<D_WorksInfoEntity> GetD_WorksInfoCollection(Dictionary<string, object> args);
    }
}
