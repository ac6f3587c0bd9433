/*
 * Declares the H_HelpCatalogEntity operations: two lookup forms, two removal forms, insert, update
 * and a dictionary-filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IH_HelpCatalogServiceBase
    {
        H_HelpCatalogEntity GetH_HelpCatalogEntityByID(string entityID);
        H_HelpCatalogEntity GetH_HelpCatalogEntity(H_HelpCatalogEntity item);
        void RemoveH_HelpCatalogEntityByID(string entityID);
        void RemoveH_HelpCatalogEntity(H_HelpCatalogEntity item);
        H_HelpCatalogEntity InsertH_HelpCatalogEntity(H_HelpCatalogEntity item);
        void UpdateH_HelpCatalogEntity(H_HelpCatalogEntity item);
        /// <summary>
        /// Returns a List selected by string keys mapped to object values, as interpreted by the
        /// implementation.
        /// </summary>
        List<H_HelpCatalogEntity> GetH_HelpCatalogCollection(Dictionary<string, object> args);
    }
}
