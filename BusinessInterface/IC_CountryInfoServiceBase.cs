/*
 * Declares the operations on C_CountryInfoEntity objects: fetch and remove by string ID or by
 * passed entity, insert returning an entity, update, and dictionary-filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_CountryInfoServiceBase
    {
        C_CountryInfoEntity GetC_CountryInfoEntityByID(string entityID);
        /// <summary>
        /// Takes an entity in place of an ID; the signature does not say which of its fields the
        /// lookup uses.
        /// </summary>
        C_CountryInfoEntity GetC_CountryInfoEntity(C_CountryInfoEntity item);
        void RemoveC_CountryInfoEntityByID(string entityID);
        void RemoveC_CountryInfoEntity(C_CountryInfoEntity item);
        C_CountryInfoEntity InsertC_CountryInfoEntity(C_CountryInfoEntity item);
        void UpdateC_CountryInfoEntity(C_CountryInfoEntity item);
        List<C_CountryInfoEntity> GetC_CountryInfoCollection(Dictionary<string, object> args);
    }
}
