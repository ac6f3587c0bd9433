/*
 * Contract for F_FundPaymentInfoEntity access: fetch and remove by string ID or entity, insert,
 * update, and a filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_FundPaymentInfoServiceBase
    {
        F_FundPaymentInfoEntity GetF_FundPaymentInfoEntityByID(string entityID);
        /// <summary>
        /// This overload accepts an entity instead of an ID and returns an F_FundPaymentInfoEntity.
        /// The interface does not fix which fields drive the lookup.
        /// </summary>
        F_FundPaymentInfoEntity GetF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item);
        void RemoveF_FundPaymentInfoEntityByID(string entityID);
        void RemoveF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item);
        F_FundPaymentInfoEntity InsertF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item);
        void UpdateF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item);
        List<F_FundPaymentInfoEntity> GetF_FundPaymentInfoCollection(Dictionary<string,object> args);
    }
}
