/*
 * Declares the get, remove, insert, update and list operations for AppTablesEntity, using fully
 * qualified type names.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IAppTablesServiceBase
    {
        BusinessEntity.AppTablesEntity GetAppTablesEntityByID(string entityID);
        BusinessEntity.AppTablesEntity GetAppTablesEntity(BusinessEntity.AppTablesEntity item);
        void RemoveAppTablesEntityByID(string entityID);
        void RemoveAppTablesEntity(BusinessEntity.AppTablesEntity item);
        BusinessEntity.AppTablesEntity InsertAppTablesEntity(BusinessEntity.AppTablesEntity item);
        void UpdateAppTablesEntity(BusinessEntity.AppTablesEntity item);
        /// <summary>
        /// The List and Dictionary here are the same System.Collections.Generic types that the
        /// using directive imports, so the long prefixes change nothing.
        /// </summary>
        System.Collections.Generic.List<BusinessEntity.AppTablesEntity> GetAppTablesCollection(System.Collections.Generic.Dictionary<string, object> args);
    }
}
