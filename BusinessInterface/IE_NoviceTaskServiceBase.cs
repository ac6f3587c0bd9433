/*
 * Contract for storing and querying E_NoviceTaskEntity records by string ID, by entity, or by a
 * filter dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_NoviceTaskServiceBase
    {
        E_NoviceTaskEntity GetE_NoviceTaskEntityByID(string entityID);
        E_NoviceTaskEntity GetE_NoviceTaskEntity(E_NoviceTaskEntity item);
        void RemoveE_NoviceTaskEntityByID(string entityID);
        void RemoveE_NoviceTaskEntity(E_NoviceTaskEntity item);
        E_NoviceTaskEntity InsertE_NoviceTaskEntity(E_NoviceTaskEntity item);
        void UpdateE_NoviceTaskEntity(E_NoviceTaskEntity item);
        /// <summary>
        /// Returns a List, and the interface places no bound on its size.
        /// </summary>
        List<E_NoviceTaskEntity> GetE_NoviceTaskCollection(Dictionary<string, object> args);
    }
}
