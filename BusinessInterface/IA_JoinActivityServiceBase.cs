/*
 * Declares the A_JoinActivityEntity operations in pairs, with fetch and remove each by string key
 * or by entity, followed by insert, update and list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IA_JoinActivityServiceBase
    {
        A_JoinActivityEntity GetA_JoinActivityEntityByID(string entityID);
        A_JoinActivityEntity GetA_JoinActivityEntity(A_JoinActivityEntity item);
        void RemoveA_JoinActivityEntityByID(string entityID);
        void RemoveA_JoinActivityEntity(A_JoinActivityEntity item);
        A_JoinActivityEntity InsertA_JoinActivityEntity(A_JoinActivityEntity item);
        void UpdateA_JoinActivityEntity(A_JoinActivityEntity item);
        /// <summary>
        /// List filters arrive as a Dictionary&lt;string, object&gt;, so any value types passed in
        /// are boxed.
        /// </summary>
        List<A_JoinActivityEntity> GetA_JoinActivityCollection(Dictionary<string, object> args);
    }
}
