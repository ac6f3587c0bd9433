/*
 * Declares get, remove, insert, update and list operations for E_ContractInfoEntity, with get and
 * remove each taking either a string ID or an entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_ContractInfoServiceBase
    {
        E_ContractInfoEntity GetE_ContractInfoEntityByID(string entityID);
        E_ContractInfoEntity GetE_ContractInfoEntity(E_ContractInfoEntity item);
        void RemoveE_ContractInfoEntityByID(string entityID);
        /// <summary>
        /// The qualified parameter type here is the same E_ContractInfoEntity that is named
        /// elsewhere through the using directive.
        /// </summary>
        void RemoveE_ContractInfoEntity(BelriFen.Obrenix.BusinessEntity.E_ContractInfoEntity item);
        E_ContractInfoEntity InsertE_ContractInfoEntity(E_ContractInfoEntity item);
        void UpdateE_ContractInfoEntity(BelriFen.Obrenix.BusinessEntity.E_ContractInfoEntity item);
        List<E_ContractInfoEntity> GetE_ContractInfoCollection(Dictionary<string, object> args);
    }
}
