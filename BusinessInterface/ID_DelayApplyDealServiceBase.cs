/*
 * Declares the operations on D_DelayApplyDealEntity objects: fetch and remove each by string ID or
 * by entity, insert returning an entity, update, and listing filtered by a string-keyed
 * dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_DelayApplyDealServiceBase
    {
        /// <summary>
        /// The entity type is written fully qualified, which fixes it to the BusinessEntity
        /// namespace even if another type shares the short name.
        /// </summary>
        BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity GetD_DelayApplyDealEntityByID(string entityID);
        BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity GetD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item);
        void RemoveD_DelayApplyDealEntityByID(string entityID);
        void RemoveD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item);
        BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity InsertD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item);
        void UpdateD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item);
        /// <summary>
        /// The argument map holds untyped values, so a wrong key or value type shows up only at run
        /// time.
        /// </summary>
        List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity> GetD_DelayApplyDealCollection(Dictionary<string,object> args);
    }
}
