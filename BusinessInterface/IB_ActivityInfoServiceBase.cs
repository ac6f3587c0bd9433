/*
 * Declares the get, remove, insert, update and list operations for B_ActivityInfoEntity, by string
 * key or by whole entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_ActivityInfoServiceBase
    {
        B_ActivityInfoEntity GetB_ActivityInfoEntityByID(string entityID);
        B_ActivityInfoEntity GetB_ActivityInfoEntity(B_ActivityInfoEntity item);
        void RemoveB_ActivityInfoEntityByID(string entityID);
        void RemoveB_ActivityInfoEntity(B_ActivityInfoEntity item);
        B_ActivityInfoEntity InsertB_ActivityInfoEntity(B_ActivityInfoEntity item);
        void UpdateB_ActivityInfoEntity(B_ActivityInfoEntity item);
        /// <summary>
        /// Object here is System.Object, the same type as object in the other interfaces.
        /// </summary>
        List<B_ActivityInfoEntity> GetB_ActivityInfoCollection(Dictionary<string, Object> args);
    }
}
