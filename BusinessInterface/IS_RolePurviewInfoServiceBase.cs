/*
 * Contract for S_RolePurviewInfoEntity records: read, remove, insert, update, and list through a
 * filter dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IS_RolePurviewInfoServiceBase
    {
        S_RolePurviewInfoEntity GetS_RolePurviewInfoEntityByID(string entityID);
        S_RolePurviewInfoEntity GetS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item);
        void RemoveS_RolePurviewInfoEntityByID(string entityID);
        void RemoveS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item);
        S_RolePurviewInfoEntity InsertS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item);
        void UpdateS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item);
        /// <summary>
        /// Returns a List chosen by string keys mapped to object values. The keys that apply are
        /// set by the implementing class, not by this interface.
        /// </summary>
        List<S_RolePurviewInfoEntity> GetS_RolePurviewInfoCollection(Dictionary<string,object> args);
    }
}
