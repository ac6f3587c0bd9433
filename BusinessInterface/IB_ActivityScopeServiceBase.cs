/*
 * Declares the operations on B_ActivityScopeEntity objects: fetch, remove, insert, update and
 * filtered listing, with single fetches and removals available either by string ID or by passing
 * an entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_ActivityScopeServiceBase
    {
        B_ActivityScopeEntity GetB_ActivityScopeEntityByID(string entityID);
        B_ActivityScopeEntity GetB_ActivityScopeEntity(B_ActivityScopeEntity item);
        void RemoveB_ActivityScopeEntityByID(string entityID);
        void RemoveB_ActivityScopeEntity(B_ActivityScopeEntity item);
        B_ActivityScopeEntity InsertB_ActivityScopeEntity(B_ActivityScopeEntity item);
        void UpdateB_ActivityScopeEntity(B_ActivityScopeEntity item);
        /// <summary>
        /// Filters arrive as string keys mapped to untyped values, so the compiler checks neither
        /// key names nor value types.
        /// </summary>
        List<B_ActivityScopeEntity> GetB_ActivityScopeCollection(Dictionary<string, object> args);
    }
}
