/*
 * Declares the get, remove, insert, update and list operations for A_AdsPositionEntity, with
 * lookups and removals taking either a string key or a whole entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IA_AdsPositionServiceBase
    {
        A_AdsPositionEntity GetA_AdsPositionEntityByID(string entityID);
        A_AdsPositionEntity GetA_AdsPositionEntity(A_AdsPositionEntity item);
        void RemoveA_AdsPositionEntityByID(string entityID);
        void RemoveA_AdsPositionEntity(A_AdsPositionEntity item);
        A_AdsPositionEntity InsertA_AdsPositionEntity(A_AdsPositionEntity item);
        void UpdateA_AdsPositionEntity(A_AdsPositionEntity item);
        /// <summary>
        /// The list query takes its filters as string keys mapped to untyped object values.
        /// </summary>
        List<A_AdsPositionEntity> GetA_AdsPositionCollection(Dictionary<string, object> args);
    }
}
