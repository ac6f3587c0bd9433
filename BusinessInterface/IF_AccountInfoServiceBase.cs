/*
 * Contract for F_AccountInfoEntity records: fetch and delete by String ID or entity, insert
 * returning an entity, update, and a filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_AccountInfoServiceBase
    {
        /// <summary>
        /// Takes the identifier as a String, the same type as string, and returns one
        /// F_AccountInfoEntity.
        /// </summary>
        F_AccountInfoEntity GetF_AccountInfoEntityByID(String entityID);
        F_AccountInfoEntity GetF_AccountInfoEntity(F_AccountInfoEntity item);
        void RemoveF_AccountInfoEntityByID(String entityID);
        void RemoveF_AccountInfoEntity(F_AccountInfoEntity item);
        F_AccountInfoEntity InsertF_AccountInfoEntity(F_AccountInfoEntity item);
        void UpdateF_AccountInfoEntity(F_AccountInfoEntity item);
        List<F_AccountInfoEntity> GetF_AccountInfoCollection(Dictionary<string, object> args);
    }
}
