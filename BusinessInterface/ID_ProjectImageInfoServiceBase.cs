/*
 * Declares the operations on D_ProjectImageInfoEntity that an implementing service supplies:
 * lookup and removal, each by string ID or by entity, plus insert, update and a filtered list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectImageInfoServiceBase
    {
        D_ProjectImageInfoEntity GetD_ProjectImageInfoEntityByID(string entityID);
        D_ProjectImageInfoEntity GetD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item);
        void RemoveD_ProjectImageInfoEntityByID(string entityID);
        void RemoveD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item);
        /// <summary>
        /// Insert hands back an entity of the same type, while Update returns void.
        /// </summary>
        D_ProjectImageInfoEntity InsertD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item);
        void UpdateD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item);
        List<D_ProjectImageInfoEntity> GetD_ProjectImageInfoCollection(Dictionary<string, object> args);
    }
}
