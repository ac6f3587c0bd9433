/*
 * Declares the operations on F_CardInfoEntity: lookup, removal, insertion, update and a
 * dictionary-filtered list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_CardInfoServiceBase
    {
        F_CardInfoEntity GetF_CardInfoEntityByID(string entityID);
        F_CardInfoEntity GetF_CardInfoEntity(F_CardInfoEntity item);
        void RemoveF_CardInfoEntityByID(string entityID);
        void RemoveF_CardInfoEntity(F_CardInfoEntity item);
        /// <summary>
        /// Unlike Update, Insert hands back an F_CardInfoEntity to the caller.
        /// </summary>
        F_CardInfoEntity InsertF_CardInfoEntity(F_CardInfoEntity item);
        void UpdateF_CardInfoEntity(F_CardInfoEntity item);
        List<F_CardInfoEntity> GetF_CardInfoCollection(Dictionary<string, object> args);
    }
}
