/*
 * Declares the operations on C_LogInfoEntity objects: fetch and remove by string ID or by entity,
 * insert, update and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_LogInfoServiceBase
    {
        C_LogInfoEntity GetC_LogInfoEntityByID(string entityID);
        C_LogInfoEntity GetC_LogInfoEntity(C_LogInfoEntity item);
        /// <summary>
        /// Remove calls return nothing, so a caller cannot tell from the result whether anything
        /// was removed.
        /// </summary>
        void RemoveC_LogInfoEntityByID(string entityID);
        void RemoveC_LogInfoEntity(C_LogInfoEntity item);
        C_LogInfoEntity InsertC_LogInfoEntity(C_LogInfoEntity item);
        void UpdateC_LogInfoEntity(C_LogInfoEntity item);
        List<C_LogInfoEntity> GetC_LogInfoCollection(Dictionary<string, object> args);
    }
}
