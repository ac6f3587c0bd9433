/*
 * Declares the F_FundChangeInfoEntity operations. The list query sits before the removal methods
 * here, which has no effect on the contract.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_FundChangeInfoServiceBase
    {
        F_FundChangeInfoEntity GetF_FundChangeInfoEntityByID(string entityID);
        F_FundChangeInfoEntity GetF_FundChangeInfoEntity(F_FundChangeInfoEntity item);
        List<F_FundChangeInfoEntity> GetF_FundChangeInfoCollection(Dictionary<string, object> args);
        void RemoveF_FundChangeInfoEntityByID(string entityID);
        void RemoveF_FundChangeInfoEntity(F_FundChangeInfoEntity item);
        /// <summary>
        /// Returns the inserted entity, whereas Update below has a void result.
        /// </summary>
        F_FundChangeInfoEntity InsertF_FundChangeInfoEntity(F_FundChangeInfoEntity item);
        void UpdateF_FundChangeInfoEntity(F_FundChangeInfoEntity item);
    }
}
