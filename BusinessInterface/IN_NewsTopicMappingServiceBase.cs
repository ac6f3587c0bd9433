/*
 * Contract for N_NewsTopicMappingEntity records: fetch and remove by string ID or by entity,
 * insert, update, and a dictionary-filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IN_NewsTopicMappingServiceBase
    {
        N_NewsTopicMappingEntity GetN_NewsTopicMappingEntityByID(string entityID);
        N_NewsTopicMappingEntity GetN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item);
        void RemoveN_NewsTopicMappingEntityByID(string entityID);
        void RemoveN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item);
        /// <summary>
        /// Returns an N_NewsTopicMappingEntity from insert, while the Update method below returns
        /// void.
        /// </summary>
        N_NewsTopicMappingEntity InsertN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item);
        void UpdateN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item);
        List<N_NewsTopicMappingEntity> GetN_NewsTopicMappingCollection(Dictionary<string, object> args);
    }
}
