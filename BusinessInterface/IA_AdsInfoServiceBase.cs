/*
 * Declares the data operations for A_AdsInfoEntity: fetch by key or by entity, remove, insert,
 * update, and list through a dictionary of named arguments.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IA_AdsInfoServiceBase
    {
        A_AdsInfoEntity GetA_AdsInfoEntityByID(string entityID);
        A_AdsInfoEntity GetA_AdsInfoEntity(A_AdsInfoEntity item);
        void RemoveA_AdsInfoEntityByID(string entityID);
        void RemoveA_AdsInfoEntity(A_AdsInfoEntity item);
        /// <summary>
        /// Insert returns an entity, while Update returns nothing.
        /// </summary>
        A_AdsInfoEntity InsertA_AdsInfoEntity(A_AdsInfoEntity item);
        void UpdateA_AdsInfoEntity(A_AdsInfoEntity item);
        List<A_AdsInfoEntity> GetA_AdsInfoCollection(Dictionary<string, object> args);
    }
}
