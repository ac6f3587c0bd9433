/*
 * Declares fetch, remove, insert, update and listing for D_OrderEvaluationEntity objects, with
 * fetch and remove each available by string ID or by passing an entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_OrderEvaluationServiceBase
    {
        D_OrderEvaluationEntity GetD_OrderEvaluationEntityByID(string entityID);
        D_OrderEvaluationEntity GetD_OrderEvaluationEntity(D_OrderEvaluationEntity item);
        void RemoveD_OrderEvaluationEntityByID(string entityID);
        void RemoveD_OrderEvaluationEntity(D_OrderEvaluationEntity item);
        D_OrderEvaluationEntity InsertD_OrderEvaluationEntity(D_OrderEvaluationEntity item);
        void UpdateD_OrderEvaluationEntity(D_OrderEvaluationEntity item);
        /// <summary>
        /// Filters arrive as string keys with untyped values, so a wrong key or value type surfaces
        /// only at run time.
        /// </summary>
        List<D_OrderEvaluationEntity> GetD_OrderEvaluationCollection(Dictionary<string,object> args);
    }
}
