/*
 * Declares the operations on D_OrderEvaluationDetailEntity objects, with fetch and remove each
 * offered in a string-ID form and an entity form, plus insert, update and filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_OrderEvaluationDetailServiceBase
    {
        D_OrderEvaluationDetailEntity GetD_OrderEvaluationDetailEntityByID(string entityID);
        D_OrderEvaluationDetailEntity GetD_OrderEvaluationDetailEntity(D_OrderEvaluationDetailEntity item);
        void RemoveD_OrderEvaluationDetailEntityByID(string entityID);
        void RemoveD_OrderEvaluationDetailEntity(D_OrderEvaluationDetailEntity item);
        /// <summary>
        /// Insert returns an entity while update returns nothing, so only insert gives the caller a
        /// value to read back.
        /// </summary>
        D_OrderEvaluationDetailEntity InsertD_OrderEvaluationDetailEntity(D_OrderEvaluationDetailEntity item);
        void UpdateD_OrderEvaluationDetailEntity(D_OrderEvaluationDetailEntity item);
        List<D_OrderEvaluationDetailEntity> GetD_OrderEvaluationDetailCollection(Dictionary<string,object> args);
    }
}
