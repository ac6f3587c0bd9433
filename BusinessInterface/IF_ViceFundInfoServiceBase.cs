/*
 * Declares the operations for F_ViceFundInfoEntity records: lookup, removal, insertion, update and
 * a filtered list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_ViceFundInfoServiceBase
    {
        F_ViceFundInfoEntity GetF_ViceFundInfoEntityByID(string entityID);
        F_ViceFundInfoEntity GetF_ViceFundInfoEntity(F_ViceFundInfoEntity item);
        void RemoveF_ViceFundInfoEntityByID(string entityID);
        void RemoveF_ViceFundInfoEntity(F_ViceFundInfoEntity item);
        /// <summary>
        /// Insert returns an F_ViceFundInfoEntity, while the Update that follows returns nothing.
        /// </summary>
        F_ViceFundInfoEntity InsertF_ViceFundInfoEntity(F_ViceFundInfoEntity item);
        void UpdateF_ViceFundInfoEntity(F_ViceFundInfoEntity item);
        List<F_ViceFundInfoEntity> GetF_ViceFundInfoCollection(Dictionary<string, object> args);
    }
}
