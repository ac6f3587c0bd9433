/*
 * Sets out seven members for a D_WorksDetaiInfoEntity service: lookup and removal by string ID or
 * by entity, an insert that returns an entity, update, and a filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_WorksDetaiInfoServiceBase
    {
        D_WorksDetaiInfoEntity GetD_WorksDetaiInfoEntityByID(string entityID);
        D_WorksDetaiInfoEntity GetD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item);
        void RemoveD_WorksDetaiInfoEntityByID(string entityID);
        void RemoveD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item);
        D_WorksDetaiInfoEntity InsertD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item);
        void UpdateD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item);
        /// <summary>
        /// This signature does not constrain the filter keys or value types.
        /// </summary>
        List<D_WorksDetaiInfoEntity> GetD_WorksDetaiInfoCollection(Dictionary<string, object> args);
    }
}
