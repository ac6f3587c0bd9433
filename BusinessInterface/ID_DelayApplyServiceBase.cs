/*
 * Declares the operations on D_DelayApplyEntity objects: fetch and remove by string ID or by
 * passed entity, insert, update and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_DelayApplyServiceBase
    {
        /// <summary>
        /// The fully qualified type name ties every reference to the BusinessEntity namespace,
        /// regardless of any other type with the same short name.
        /// </summary>
        BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity GetD_DelayApplyEntityByID(string entityID);
        BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity GetD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item);
        void RemoveD_DelayApplyEntityByID(string entityID);
        void RemoveD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item);
        BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity InsertD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item);
        /// <summary>
        /// Update returns nothing, unlike insert, which hands back an entity.
        /// </summary>
        void UpdateD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item);
        List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity> GetD_DelayApplyCollection(Dictionary<string,object> args);
    }
}
