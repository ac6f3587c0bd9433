/*
 * Contract for reading, deleting, inserting, updating and listing F_ViceFundHistoryInfoEntity
 * records by string ID, entity instance or filter dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_ViceFundHistoryInfoServiceBase
    {
        F_ViceFundHistoryInfoEntity GetF_ViceFundHistoryInfoEntityByID(string entityID);
        F_ViceFundHistoryInfoEntity GetF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item);
        void RemoveF_ViceFundHistoryInfoEntityByID(string entityID);
        void RemoveF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item);
        F_ViceFundHistoryInfoEntity InsertF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item);
        void UpdateF_ViceFundHistoryInfoEntity(F_ViceFundHistoryInfoEntity item);
        /// <summary>
        /// Takes a string-to-object argument dictionary and returns a List. Which keys filter the
        /// results depends on the implementing class.
        /// </summary>
        List<F_ViceFundHistoryInfoEntity> GetF_ViceFundHistoryInfoCollection(Dictionary<string, object> args);
    }
}
