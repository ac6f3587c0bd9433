/*
 * Declares the E_LoginInfoEntity service contract: get and remove by string ID or by entity,
 * insert, update, and a list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_LoginInfoServiceBase
    {
        E_LoginInfoEntity GetE_LoginInfoEntityByID(string entityID);
        E_LoginInfoEntity GetE_LoginInfoEntity(E_LoginInfoEntity item);
        /// <summary>
        /// Removal by ID returns void, so no value reports whether anything matched.
        /// </summary>
        void RemoveE_LoginInfoEntityByID(string entityID);
        void RemoveE_LoginInfoEntity(E_LoginInfoEntity item);
        E_LoginInfoEntity InsertE_LoginInfoEntity(E_LoginInfoEntity item);
        void UpdateE_LoginInfoEntity(E_LoginInfoEntity item);
        List<E_LoginInfoEntity> GetE_LoginInfoCollection(Dictionary<string,object> args);
    }
}
