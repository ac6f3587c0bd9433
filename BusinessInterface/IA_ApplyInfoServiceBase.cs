/*
 * Declares the A_ApplyInfoEntity operations: lookups and removals by string key or by entity,
 * insert, update, and a list filtered by a dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IA_ApplyInfoServiceBase
    {
        /// <summary>
        /// The key arrives as a string rather than as a number.
        /// </summary>
        A_ApplyInfoEntity GetA_ApplyInfoEntityByID(string entityID);
        A_ApplyInfoEntity GetA_ApplyInfoEntity(A_ApplyInfoEntity item);
        void RemoveA_ApplyInfoEntityByID(string entityID);
        void RemoveA_ApplyInfoEntity(A_ApplyInfoEntity item);
        A_ApplyInfoEntity InsertA_ApplyInfoEntity(A_ApplyInfoEntity item);
        void UpdateA_ApplyInfoEntity(A_ApplyInfoEntity item);
        List<A_ApplyInfoEntity> GetA_ApplyInfoCollection(Dictionary<string,object> args);
    }
}
