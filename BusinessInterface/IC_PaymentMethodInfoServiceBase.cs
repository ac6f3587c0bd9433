/*
 * Declares the operations on C_PaymentMethodInfoEntity objects: fetch and remove each by string ID
 * or by entity, insert returning an entity, update returning nothing, and filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_PaymentMethodInfoServiceBase
    {
        C_PaymentMethodInfoEntity GetC_PaymentMethodInfoEntityByID(string entityID);
        /// <summary>
        /// Takes a whole entity in place of an ID; which of its fields drive the lookup is not
        /// fixed by this signature.
        /// </summary>
        C_PaymentMethodInfoEntity GetC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item);
        void RemoveC_PaymentMethodInfoEntityByID(string entityID);
        void RemoveC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item);
        C_PaymentMethodInfoEntity InsertC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item);
        void UpdateC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item);
        List<C_PaymentMethodInfoEntity> GetC_PaymentMethodInfoCollection(Dictionary<string, object> args);
    }
}
