/*
 * Contract for H_CompanyInfoEntity access: get and remove by string ID or entity, insert, update,
 * and a dictionary-filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IH_CompanyInfoServiceBase
    {
        H_CompanyInfoEntity GetH_CompanyInfoEntityByID(string entityID);
        H_CompanyInfoEntity GetH_CompanyInfoEntity(H_CompanyInfoEntity item);
        /// <summary>
        /// Removes by identifier string alone. The next overload takes a whole entity instead.
        /// </summary>
        void RemoveH_CompanyInfoEntityByID(string entityID);
        void RemoveH_CompanyInfoEntity(H_CompanyInfoEntity item);
        H_CompanyInfoEntity InsertH_CompanyInfoEntity(H_CompanyInfoEntity item);
        void UpdateH_CompanyInfoEntity(H_CompanyInfoEntity item);
        List<H_CompanyInfoEntity> GetH_CompanyInfoCollection(Dictionary<string, object> args);
    }
}
