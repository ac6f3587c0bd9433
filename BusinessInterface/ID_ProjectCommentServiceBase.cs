/*
 * Declares the operations on D_ProjectCommentEntity objects: fetch and remove by string ID or by
 * entity, insert returning an entity, update, and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectCommentServiceBase
    {
        /// <summary>
        /// The BusinessEntity prefix resolves through the enclosing BelriFen.Obrenix namespace, so
        /// the type is the one in BelriFen.Obrenix.BusinessEntity.
        /// </summary>
        BusinessEntity.D_ProjectCommentEntity GetD_ProjectCommentEntityByID(string entityID);
        BusinessEntity.D_ProjectCommentEntity GetD_ProjectCommentEntity(BusinessEntity.D_ProjectCommentEntity item);
        void RemoveD_ProjectCommentEntityByID(string entityID);
        void RemoveD_ProjectCommentEntity(BusinessEntity.D_ProjectCommentEntity item);
        BusinessEntity.D_ProjectCommentEntity InsertD_ProjectCommentEntity(BusinessEntity.D_ProjectCommentEntity item);
        void UpdateD_ProjectCommentEntity(BusinessEntity.D_ProjectCommentEntity item);
        List<BusinessEntity.D_ProjectCommentEntity> GetD_ProjectCommentCollection(Dictionary<string, object> args);
    }
}
