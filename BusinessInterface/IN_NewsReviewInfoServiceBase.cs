/*
 * Contract for N_NewsReviewInfoEntity records: get, remove, insert, update and a filtered
 * collection.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IN_NewsReviewInfoServiceBase
    {
        /// <summary>
        /// System.String and String, used in this interface, are the same type as the string
        /// keyword.
        /// </summary>
        N_NewsReviewInfoEntity GetN_NewsReviewInfoEntityByID(System.String entityID);
        N_NewsReviewInfoEntity GetN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item);
        void RemoveN_NewsReviewInfoEntityByID(System.String entityID);
        void RemoveN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item);
        N_NewsReviewInfoEntity InsertN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item);
        void UpdateN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item);
        /// <summary>
        /// The dictionary key type String is string, so callers pass an ordinary
        /// Dictionary&lt;string, object&gt;.
        /// </summary>
        List<N_NewsReviewInfoEntity> GetN_NewsReviewInfoCollection(Dictionary<String, object> args);
    }
}
