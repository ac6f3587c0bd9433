/*
 * Declares lookup, removal, insertion, update and list operations for N_NewsTopicInfoEntity
 * records.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IN_NewsTopicInfoServiceBase
    {
        N_NewsTopicInfoEntity GetN_NewsTopicInfoEntityByID(String entityID);
        N_NewsTopicInfoEntity GetN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item);
        void RemoveN_NewsTopicInfoEntityByID(String entityID);
        void RemoveN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item);
        N_NewsTopicInfoEntity InsertN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item);
        void UpdateN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item);
        /// <summary>
        /// Dictionary&lt;String, Object&gt; is the same type as Dictionary&lt;string, object&gt;,
        /// so callers can pass the same argument type as for every sibling service.
        /// </summary>
        List<N_NewsTopicInfoEntity> GetN_NewsTopicInfoCollection(Dictionary<String, Object> args);
    }
}
