/*
 * Declares the contract for D_RefundApplyDealEntity services: fetch and remove by string ID or by
 * entity, insert returning an entity, update, and a list query over a criteria dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_RefundApplyDealServiceBase
    {
        /// <summary>
        /// Types are spelled fully qualified here, but they name the same types the using
        /// directives resolve, so the signatures match the short forms.
        /// </summary>
        BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity GetD_RefundApplyDealEntityByID(string entityID);
        BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity GetD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item);
        void RemoveD_RefundApplyDealEntityByID(string entityID);
        void RemoveD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item);
        BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity InsertD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item);
        void UpdateD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item);
        System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity> GetD_RefundApplyDealCollection(System.Collections.Generic.Dictionary<string, object> args);
    }
}
