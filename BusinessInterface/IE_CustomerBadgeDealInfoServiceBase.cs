/*
 * Sets out the operations an E_CustomerBadgeDealInfoEntity service must provide: lookup and
 * removal by string ID or by entity, insert returning an entity, update, and a list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_CustomerBadgeDealInfoServiceBase
    {
        E_CustomerBadgeDealInfoEntity GetE_CustomerBadgeDealInfoEntityByID(string entityID);
        E_CustomerBadgeDealInfoEntity GetE_CustomerBadgeDealInfoEntity(E_CustomerBadgeDealInfoEntity item);
        void RemoveE_CustomerBadgeDealInfoEntityByID(string entityID);
        void RemoveE_CustomerBadgeDealInfoEntity(E_CustomerBadgeDealInfoEntity item);
        E_CustomerBadgeDealInfoEntity InsertE_CustomerBadgeDealInfoEntity(E_CustomerBadgeDealInfoEntity item);
        void UpdateE_CustomerBadgeDealInfoEntity(E_CustomerBadgeDealInfoEntity item);
        /// <summary>
        /// The criteria dictionary fixes no keys or value types and leaves those to implementers.
        /// </summary>
        List<E_CustomerBadgeDealInfoEntity> GetE_CustomerBadgeDealInfoCollection(Dictionary<string, object> args);
    }
}
