/*
 * Declares the operations on D_ExpressCompanyInfoEntity objects, with fetch and remove each
 * offered by string ID or by passing an entity, plus insert, update and listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ExpressCompanyInfoServiceBase
    {
        D_ExpressCompanyInfoEntity GetD_ExpressCompanyInfoEntityByID(string entityID);
        D_ExpressCompanyInfoEntity GetD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item);
        void RemoveD_ExpressCompanyInfoEntityByID(string entityID);
        void RemoveD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item);
        D_ExpressCompanyInfoEntity InsertD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item);
        void UpdateD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item);
        /// <summary>
        /// Filters are string keys mapped to untyped values; the compiler checks neither the key
        /// names nor the value types, so mismatches appear only at run time.
        /// </summary>
        List<D_ExpressCompanyInfoEntity> GetD_ExpressCompanyInfoCollection(Dictionary<string, object> args);
    }
}
