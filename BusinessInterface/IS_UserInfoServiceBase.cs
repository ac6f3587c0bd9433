/*
 * Declares the operations of a service for S_UserInfoEntity records: get, remove, insert and
 * update one record by its string key or by an entity, and get a list chosen by a dictionary of
 * named arguments.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IS_UserInfoServiceBase
    {
        S_UserInfoEntity GetS_UserInfoEntityByID(string entityID);
        S_UserInfoEntity GetS_UserInfoEntity(S_UserInfoEntity item);
        void RemoveS_UserInfoEntityByID(string entityID);
        void RemoveS_UserInfoEntity(S_UserInfoEntity item);
        S_UserInfoEntity InsertS_UserInfoEntity(S_UserInfoEntity item);
        void UpdateS_UserInfoEntity(S_UserInfoEntity item);
        List<S_UserInfoEntity> GetS_UserInfoCollection(Dictionary<string, object> args);
    }
}
