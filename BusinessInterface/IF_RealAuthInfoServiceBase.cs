/*
 * Declares the F_RealAuthInfoEntity operations: two lookup and two removal forms, plus insert,
 * update and a dictionary-filtered collection.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_RealAuthInfoServiceBase
    {
        /// <summary>
        /// Looks up a single F_RealAuthInfoEntity from its string identifier.
        /// </summary>
        F_RealAuthInfoEntity GetF_RealAuthInfoEntityByID(string entityID);
        F_RealAuthInfoEntity GetF_RealAuthInfoEntity(F_RealAuthInfoEntity item);
        void RemoveF_RealAuthInfoEntityByID(string entityID);
        void RemoveF_RealAuthInfoEntity(F_RealAuthInfoEntity item);
        F_RealAuthInfoEntity InsertF_RealAuthInfoEntity(F_RealAuthInfoEntity item);
        void UpdateF_RealAuthInfoEntity(F_RealAuthInfoEntity item);
        List<F_RealAuthInfoEntity> GetF_RealAuthInfoCollection(Dictionary<string, object> args);
    }
}
