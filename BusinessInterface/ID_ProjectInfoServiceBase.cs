/*
 * Declares get, remove, insert, update and list operations for D_ProjectInfoEntity, with get and
 * remove each offered by string ID and by entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectInfoServiceBase
    {
        D_ProjectInfoEntity GetD_ProjectInfoEntityByID(string entityID);
        D_ProjectInfoEntity GetD_ProjectInfoEntity(D_ProjectInfoEntity item);
        void RemoveD_ProjectInfoEntityByID(string entityID);
        void RemoveD_ProjectInfoEntity(D_ProjectInfoEntity item);
        D_ProjectInfoEntity InsertD_ProjectInfoEntity(D_ProjectInfoEntity item);
        void UpdateD_ProjectInfoEntity(D_ProjectInfoEntity item);
        /// <summary>
        /// Returns a concrete List, so callers receive a mutable list rather than a read-only
        /// sequence.
        /// </summary>
        List<D_ProjectInfoEntity> GetD_ProjectInfoCollection(Dictionary<string,object> args);
    }
}
