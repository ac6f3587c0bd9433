/*
 * Declares seven members for an E_AttentionListEntity service: get and remove by string ID or by
 * entity, insert, update and a list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_AttentionListServiceBase
    {
        E_AttentionListEntity GetE_AttentionListEntityByID(string entityID);
        E_AttentionListEntity GetE_AttentionListEntity(E_AttentionListEntity item);
        void RemoveE_AttentionListEntityByID(string entityID);
        void RemoveE_AttentionListEntity(E_AttentionListEntity item);
        /// <summary>
        /// Insert returns an entity while Update returns void, so only insert hands something back
        /// to the caller.
        /// </summary>
        E_AttentionListEntity InsertE_AttentionListEntity(E_AttentionListEntity item);
        void UpdateE_AttentionListEntity(E_AttentionListEntity item);
        List<E_AttentionListEntity> GetE_AttentionListCollection(Dictionary<string, object> args);
    }
}
