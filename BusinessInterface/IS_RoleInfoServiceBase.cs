/*
 * Declares the S_RoleInfoEntity operations: two lookup forms, two removal forms, insert, update
 * and a filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IS_RoleInfoServiceBase
    {
        S_RoleInfoEntity GetS_RoleInfoEntityByID(string entityID);
        /// <summary>
        /// Takes an entity rather than an ID and returns an S_RoleInfoEntity.
        /// </summary>
        S_RoleInfoEntity GetS_RoleInfoEntity(S_RoleInfoEntity item);
        void RemoveS_RoleInfoEntityByID(string entityID);
        void RemoveS_RoleInfoEntity(S_RoleInfoEntity item);
        S_RoleInfoEntity InsertS_RoleInfoEntity(S_RoleInfoEntity item);
        void UpdateS_RoleInfoEntity(S_RoleInfoEntity item);
        List<S_RoleInfoEntity> GetS_RoleInfoCollection(Dictionary<string, object> args);
    }
}
