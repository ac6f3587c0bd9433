/*
 * Declares fetch, remove, insert, update and filtered listing for D_BrowseInfoEntity objects, with
 * fetch and remove each taking an ID or an entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_BrowseInfoServiceBase
    {
        /// <summary>
        /// String is the alias of string, so this ID type matches the other services.
        /// </summary>
        D_BrowseInfoEntity GetD_BrowseInfoEntityByID(String entityID);
        D_BrowseInfoEntity GetD_BrowseInfoEntity(D_BrowseInfoEntity item);
        void RemoveD_BrowseInfoEntityByID(String entityID);
        void RemoveD_BrowseInfoEntity(D_BrowseInfoEntity item);
        D_BrowseInfoEntity InsertD_BrowseInfoEntity(D_BrowseInfoEntity item);
        void UpdateD_BrowseInfoEntity(D_BrowseInfoEntity item);
        List<D_BrowseInfoEntity> GetD_BrowseInfoCollection(Dictionary<string, object> args);
    }
}
