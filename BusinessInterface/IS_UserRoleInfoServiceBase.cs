/*
 * Declares the operations of a service for S_UserRoleInfoEntity records: get, remove, insert and
 * update one record by its string key or by an entity, and get a list chosen by a dictionary of
 * named arguments.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IS_UserRoleInfoServiceBase
    {
        S_UserRoleInfoEntity GetS_UserRoleInfoEntityByID(string entityID);
        S_UserRoleInfoEntity GetS_UserRoleInfoEntity(S_UserRoleInfoEntity item);
        void RemoveS_UserRoleInfoEntityByID(string entityID);
        void RemoveS_UserRoleInfoEntity(S_UserRoleInfoEntity item);
        S_UserRoleInfoEntity InsertS_UserRoleInfoEntity(S_UserRoleInfoEntity item);
        void UpdateS_UserRoleInfoEntity(S_UserRoleInfoEntity item);
        List<S_UserRoleInfoEntity> GetS_UserRoleInfoCollection(Dictionary<string, object> args);
    }
}
