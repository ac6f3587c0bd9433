/*
 * Declares fetch, remove, insert, update and filtered listing for D_ProjectCommentHistoryEntity
 * objects, with fetch and remove each taking either a string ID or an entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectCommentHistoryServiceBase
    {
        /// <summary>
        /// The BusinessEntity prefix is resolved from the enclosing BelriFen.Obrenix namespace, so
        /// it names the same type the using directive imports.
        /// </summary>
        BusinessEntity.D_ProjectCommentHistoryEntity GetD_ProjectCommentHistoryEntityByID(string entityID);
        BusinessEntity.D_ProjectCommentHistoryEntity GetD_ProjectCommentHistoryEntity(BusinessEntity.D_ProjectCommentHistoryEntity item);
        void RemoveD_ProjectCommentHistoryEntityByID(string entityID);
        void RemoveD_ProjectCommentHistoryEntity(BusinessEntity.D_ProjectCommentHistoryEntity item);
        BusinessEntity.D_ProjectCommentHistoryEntity InsertD_ProjectCommentHistoryEntity(BusinessEntity.D_ProjectCommentHistoryEntity item);
        /// <summary>
        /// Update returns nothing, unlike insert, which hands an entity back.
        /// </summary>
        void UpdateD_ProjectCommentHistoryEntity(BusinessEntity.D_ProjectCommentHistoryEntity item);
        List<BusinessEntity.D_ProjectCommentHistoryEntity> GetD_ProjectCommentHistoryCollection(Dictionary<string, object> args);
    }
}
