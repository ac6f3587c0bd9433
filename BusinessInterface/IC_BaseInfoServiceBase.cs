/*
 * Declares fetch, remove, insert, update and filtered listing for C_BaseInfoEntity objects, with
 * fetch and remove each taking either an ID or an entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_BaseInfoServiceBase
    {
        C_BaseInfoEntity GetC_BaseInfoEntityByID(string entityID);
        C_BaseInfoEntity GetC_BaseInfoEntity(C_BaseInfoEntity item);
        void RemoveC_BaseInfoEntityByID(string entityID);
        void RemoveC_BaseInfoEntity(C_BaseInfoEntity item);
        C_BaseInfoEntity InsertC_BaseInfoEntity(C_BaseInfoEntity item);
        void UpdateC_BaseInfoEntity(C_BaseInfoEntity item);
        /// <summary>
        /// Filter names and values are not typed, so callers must match whatever keys an
        /// implementation reads.
        /// </summary>
        List<C_BaseInfoEntity> GetC_BaseInfoCollection(Dictionary<string, object> args);
    }
}
