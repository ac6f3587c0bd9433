/*
 * Declares get, remove, insert, update and collection operations for F_DepositInfoEntity records.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_DepositInfoServiceBase
    {
        F_DepositInfoEntity GetF_DepositInfoEntityByID(string entityID);
        F_DepositInfoEntity GetF_DepositInfoEntity(F_DepositInfoEntity item);
        /// <summary>
        /// Deletes by identifier alone, and the sibling overload below deletes by passing a whole
        /// entity.
        /// </summary>
        void RemoveF_DepositInfoEntityByID(string entityID);
        void RemoveF_DepositInfoEntity(F_DepositInfoEntity item);
        F_DepositInfoEntity InsertF_DepositInfoEntity(F_DepositInfoEntity item);
        void UpdateF_DepositInfoEntity(F_DepositInfoEntity item);
        List<F_DepositInfoEntity> GetF_DepositInfoCollection(Dictionary<string, object> args);
    }
}
