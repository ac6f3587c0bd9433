/*
 * Declares the operations for D_RefundEvidenceEntity records: retrieval and removal by string ID
 * or by entity, insert, update and a criteria-based collection query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_RefundEvidenceServiceBase
    {
        D_RefundEvidenceEntity GetD_RefundEvidenceEntityByID(string entityID);
        D_RefundEvidenceEntity GetD_RefundEvidenceEntity(D_RefundEvidenceEntity item);
        void RemoveD_RefundEvidenceEntityByID(string entityID);
        void RemoveD_RefundEvidenceEntity(D_RefundEvidenceEntity item);
        D_RefundEvidenceEntity InsertD_RefundEvidenceEntity(D_RefundEvidenceEntity item);
        void UpdateD_RefundEvidenceEntity(D_RefundEvidenceEntity item);
        /// <summary>
        /// Only the dictionary type is qualified here, and it is the same type as the imported
        /// Dictionary.
        /// </summary>
        List<D_RefundEvidenceEntity> GetD_RefundEvidenceCollection(System.Collections.Generic.Dictionary<string, object> args);
    }
}
