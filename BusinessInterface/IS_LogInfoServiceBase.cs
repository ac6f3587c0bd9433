/*
 * Declares get, remove, insert, update and list operations for S_LogInfoEntity records.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IS_LogInfoServiceBase
    {
        S_LogInfoEntity GetS_LogInfoEntityByID(string entityID);
        S_LogInfoEntity GetS_LogInfoEntity(S_LogInfoEntity item);
        void RemoveS_LogInfoEntityByID(string entityID);
        void RemoveS_LogInfoEntity(S_LogInfoEntity item);
        S_LogInfoEntity InsertS_LogInfoEntity(S_LogInfoEntity item);
        void UpdateS_LogInfoEntity(S_LogInfoEntity item);
        /// <summary>
        /// The filter arguments are a string-to-object dictionary, and the results are returned as
        /// a List.
        /// </summary>
        List<S_LogInfoEntity> GetS_LogInfoCollection(Dictionary<string, object> args);
    }
}
