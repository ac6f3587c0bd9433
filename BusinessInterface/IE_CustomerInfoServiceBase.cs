/*
 * Defines the E_CustomerInfoEntity service contract: get and remove by string ID or by entity,
 * insert, update and a filtered list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_CustomerInfoServiceBase
    {
        E_CustomerInfoEntity GetE_CustomerInfoEntityByID(string entityID);
        E_CustomerInfoEntity GetE_CustomerInfoEntity(E_CustomerInfoEntity item);
        void RemoveE_CustomerInfoEntityByID(string entityID);
        void RemoveE_CustomerInfoEntity(E_CustomerInfoEntity item);
        E_CustomerInfoEntity InsertE_CustomerInfoEntity(E_CustomerInfoEntity item);
        void UpdateE_CustomerInfoEntity(E_CustomerInfoEntity item);
        /// <summary>
        /// String and Object are System types identical to string and object.
        /// </summary>
        List<E_CustomerInfoEntity> GetE_CustomerInfoCollection(Dictionary<String, Object> args);
    }
}
