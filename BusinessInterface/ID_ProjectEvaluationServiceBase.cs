/*
 * Declares fetch, remove, insert, update and filtered listing for D_ProjectEvaluationEntity
 * objects, with fetch and remove each available in an ID form and an entity form.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectEvaluationServiceBase
    {
        D_ProjectEvaluationEntity GetD_ProjectEvaluationEntityByID(string entityID);
        /// <summary>
        /// Takes an entity in place of an ID; the signature does not say which of its fields the
        /// lookup uses.
        /// </summary>
        D_ProjectEvaluationEntity GetD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item);
        void RemoveD_ProjectEvaluationEntityByID(string entityID);
        void RemoveD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item);
        D_ProjectEvaluationEntity InsertD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item);
        void UpdateD_ProjectEvaluationEntity(D_ProjectEvaluationEntity item);
        List<D_ProjectEvaluationEntity> GetD_ProjectEvaluationCollection(Dictionary<string, object> args);
    }
}
