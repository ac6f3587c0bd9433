/*
 * Declares the get, remove, insert, update and list operations for AppColumnsEntity, naming its
 * types through namespace prefixes.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IAppColumnsServiceBase
    {
        /// <summary>
        /// BusinessEntity.AppColumnsEntity resolves through the enclosing BelriFen.Obrenix
        /// namespace to the same type that the using directive already imports.
        /// </summary>
        BusinessEntity.AppColumnsEntity GetAppColumnsEntityByID(string entityID);
        BusinessEntity.AppColumnsEntity GetAppColumnsEntity(BusinessEntity.AppColumnsEntity item);
        void RemoveAppColumnsEntityByID(string entityID);
        void RemoveAppColumnsEntity(BusinessEntity.AppColumnsEntity item);
        BusinessEntity.AppColumnsEntity InsertAppColumnsEntity(BusinessEntity.AppColumnsEntity item);
        void UpdateAppColumnsEntity(BusinessEntity.AppColumnsEntity item);
        System.Collections.Generic.List<BusinessEntity.AppColumnsEntity> GetAppColumnsCollection(System.Collections.Generic.Dictionary<string, object> args);
    }
}
