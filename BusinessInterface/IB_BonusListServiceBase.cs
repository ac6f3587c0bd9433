/*
 * Declares the operations on B_BonusListEntity objects: fetch by ID or by sample entity, remove
 * either way, insert, update and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_BonusListServiceBase
    {
        B_BonusListEntity GetB_BonusListEntityByID(string entityID);
        B_BonusListEntity GetB_BonusListEntity(B_BonusListEntity item);
        void RemoveB_BonusListEntityByID(string entityID);
        void RemoveB_BonusListEntity(B_BonusListEntity item);
        B_BonusListEntity InsertB_BonusListEntity(B_BonusListEntity item);
        void UpdateB_BonusListEntity(B_BonusListEntity item);
        /// <summary>
        /// String and Object here are aliases of string and object, so the signature matches the
        /// other services.
        /// </summary>
        List<B_BonusListEntity> GetB_BonusListCollection(Dictionary<String,Object> args);
    }
}
