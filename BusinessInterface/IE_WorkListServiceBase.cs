/*
 * Declares read, remove, insert, update and list operations for E_WorkListEntity records.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_WorkListServiceBase
    {
        E_WorkListEntity GetE_WorkListEntityByID(string entityID);
        E_WorkListEntity GetE_WorkListEntity(E_WorkListEntity item);
        void RemoveE_WorkListEntityByID(string entityID);
        void RemoveE_WorkListEntity(E_WorkListEntity item);
        E_WorkListEntity InsertE_WorkListEntity(E_WorkListEntity item);
        void UpdateE_WorkListEntity(E_WorkListEntity item);
        /// <summary>
        /// Query arguments are a string-to-object dictionary, and their accepted keys depend on the
        /// implementation.
        /// </summary>
        List<E_WorkListEntity> GetE_WorkListCollection(Dictionary<string, object> args);
    }
}
