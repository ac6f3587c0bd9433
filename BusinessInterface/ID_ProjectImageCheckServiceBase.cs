/*
 * Declares the service contract for D_ProjectImageCheckEntity: fetch or remove one by a string ID
 * or by a passed entity, insert, update, and list by criteria.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectImageCheckServiceBase
    {
        D_ProjectImageCheckEntity GetD_ProjectImageCheckEntityByID(string entityID);
        D_ProjectImageCheckEntity GetD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item);
        void RemoveD_ProjectImageCheckEntityByID(string entityID);
        void RemoveD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item);
        D_ProjectImageCheckEntity InsertD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item);
        void UpdateD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item);
        /// <summary>
        /// Criteria come as a string-keyed dictionary of objects, and the interface fixes no keys
        /// or value types.
        /// </summary>
        List<D_ProjectImageCheckEntity> GetD_ProjectImageCheckCollection(Dictionary<string, object> args);
    }
}
