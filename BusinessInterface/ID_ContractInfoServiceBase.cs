/*
 * Declares fetch, remove, insert, update and filtered listing for D_ContractInfoEntity objects,
 * with fetch and remove each available by ID or by entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ContractInfoServiceBase
    {
        D_ContractInfoEntity GetD_ContractInfoEntityByID(string entityID);
        /// <summary>
        /// Takes an entity in place of an ID; the signature does not say which of its fields the
        /// lookup reads.
        /// </summary>
        D_ContractInfoEntity GetD_ContractInfoEntity(D_ContractInfoEntity item);
        void RemoveD_ContractInfoEntityByID(string entityID);
        void RemoveD_ContractInfoEntity(D_ContractInfoEntity item);
        D_ContractInfoEntity InsertD_ContractInfoEntity(D_ContractInfoEntity item);
        void UpdateD_ContractInfoEntity(D_ContractInfoEntity item);
        List<D_ContractInfoEntity> GetD_ContractInfoCollection(Dictionary<string, object> args);
    }
}
