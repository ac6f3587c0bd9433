/*
 * Declares the B_ActivityDetailInfoEntity operations: get and remove by string key or by entity,
 * an insert that returns an entity, a void update, and a filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_ActivityDetailInfoServiceBase
    {
        B_ActivityDetailInfoEntity GetB_ActivityDetailInfoEntityByID(string entityID);
        B_ActivityDetailInfoEntity GetB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item);
        /// <summary>
        /// Both remove methods return void, so no count or status comes back from them.
        /// </summary>
        void RemoveB_ActivityDetailInfoEntityByID(string entityID);
        void RemoveB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item);
        B_ActivityDetailInfoEntity InsertB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item);
        void UpdateB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item);
        List<B_ActivityDetailInfoEntity> GetB_ActivityDetailInfoCollection(Dictionary<string,object> args);
    }
}
