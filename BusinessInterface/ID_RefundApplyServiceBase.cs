/*
 * Lists the seven operations a D_RefundApplyEntity service must offer: get and remove by string ID
 * or by entity, insert, update, and retrieval of a list filtered by a dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_RefundApplyServiceBase
    {
        /// <summary>
        /// The fully qualified names here refer to the same types as the imported namespaces, so
        /// nothing differs from the short spelling.
        /// </summary>
        BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity GetD_RefundApplyEntityByID(string entityID);
        BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity GetD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item);
        void RemoveD_RefundApplyEntityByID(string entityID);
        void RemoveD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item);
        BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity InsertD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item);
        void UpdateD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item);
        System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity> GetD_RefundApplyCollection(System.Collections.Generic.Dictionary<string, object> args);
    }
}
