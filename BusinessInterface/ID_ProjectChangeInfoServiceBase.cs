/*
 * Declares the operations on D_ProjectChangeInfoEntity objects, with fetch and remove each offered
 * by string ID or by entity, plus insert, update and filtered listing.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectChangeInfoServiceBase
    {
        D_ProjectChangeInfoEntity GetD_ProjectChangeInfoEntityByID(string entityID);
        D_ProjectChangeInfoEntity GetD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item);
        void RemoveD_ProjectChangeInfoEntityByID(string entityID);
        void RemoveD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item);
        D_ProjectChangeInfoEntity InsertD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item);
        void UpdateD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item);
        /// <summary>
        /// The string-keyed, object-valued argument map leaves filter names and value types
        /// unchecked until run time.
        /// </summary>
        List<D_ProjectChangeInfoEntity> GetD_ProjectChangeInfoCollection(Dictionary<string, object> args);
    }
}
