/*
 * Contract for F_FundChangeDetailInfoEntity records: two lookup forms, two removal forms, insert,
 * update, and a list query driven by a dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_FundChangeDetailInfoServiceBase
    {
        F_FundChangeDetailInfoEntity GetF_FundChangeDetailInfoEntityByID(string entityID);
        F_FundChangeDetailInfoEntity GetF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item);
        void RemoveF_FundChangeDetailInfoEntityByID(string entityID);
        void RemoveF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item);
        F_FundChangeDetailInfoEntity InsertF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item);
        void UpdateF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item);
        /// <summary>
        /// Returns a List of detail entities chosen by the string-to-object argument dictionary,
        /// and the interface does not fix the keys.
        /// </summary>
        List<F_FundChangeDetailInfoEntity> GetF_FundChangeDetailInfoCollection(Dictionary<string, object> args);
    }
}
