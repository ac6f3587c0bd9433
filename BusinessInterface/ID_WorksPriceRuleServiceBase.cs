/*
 * Declares the operations on D_WorksPriceRuleEntity: fetch and remove by ID or by entity, insert,
 * update and a dictionary-filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_WorksPriceRuleServiceBase
    {
        /// <summary>
        /// String here is System.String, so these ID parameters are the same type as string
        /// elsewhere.
        /// </summary>
        D_WorksPriceRuleEntity GetD_WorksPriceRuleEntityByID(String entityID);
        D_WorksPriceRuleEntity GetD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item);
        void RemoveD_WorksPriceRuleEntityByID(String entityID);
        void RemoveD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item);
        D_WorksPriceRuleEntity InsertD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item);
        void UpdateD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item);
        List<D_WorksPriceRuleEntity> GetD_WorksPriceRuleCollection(Dictionary<String, Object> args);
    }
}
