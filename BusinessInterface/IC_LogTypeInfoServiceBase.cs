/*
 * Declares the operations on C_LogTypeInfoEntity objects, with fetch and remove each offered by
 * string ID or by passing an entity, plus insert, update and listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_LogTypeInfoServiceBase
    {
        C_LogTypeInfoEntity GetC_LogTypeInfoEntityByID(string entityID);
        C_LogTypeInfoEntity GetC_LogTypeInfoEntity(C_LogTypeInfoEntity item);
        void RemoveC_LogTypeInfoEntityByID(string entityID);
        void RemoveC_LogTypeInfoEntity(C_LogTypeInfoEntity item);
        C_LogTypeInfoEntity InsertC_LogTypeInfoEntity(C_LogTypeInfoEntity item);
        void UpdateC_LogTypeInfoEntity(C_LogTypeInfoEntity item);
        /// <summary>
        /// Filters come as string keys with untyped values, so the compiler checks neither names
        /// nor types.
        /// </summary>
        List<C_LogTypeInfoEntity> GetC_LogTypeInfoCollection(Dictionary<string, object> args);
    }
}
