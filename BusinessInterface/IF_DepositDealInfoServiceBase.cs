/*
 * Contract for managing F_DepositDealInfoEntity records by string ID, by entity instance, or
 * through a filter dictionary for list results.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_DepositDealInfoServiceBase
    {
        F_DepositDealInfoEntity GetF_DepositDealInfoEntityByID(string entityID);
        F_DepositDealInfoEntity GetF_DepositDealInfoEntity(F_DepositDealInfoEntity item);
        void RemoveF_DepositDealInfoEntityByID(string entityID);
        void RemoveF_DepositDealInfoEntity(F_DepositDealInfoEntity item);
        F_DepositDealInfoEntity InsertF_DepositDealInfoEntity(F_DepositDealInfoEntity item);
        void UpdateF_DepositDealInfoEntity(F_DepositDealInfoEntity item);
        /// <summary>
        /// The argument dictionary maps string keys to object values. How each entry filters the
        /// list depends on the implementing class.
        /// </summary>
        List<F_DepositDealInfoEntity> GetF_DepositDealInfoCollection(Dictionary<string,object> args);
    }
}
