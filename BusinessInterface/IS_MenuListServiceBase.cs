/*
 * Contract for S_MenuListEntity access by string ID, by entity instance, or through a filter
 * dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IS_MenuListServiceBase
    {
        S_MenuListEntity GetS_MenuListEntityByID(string entityID);
        S_MenuListEntity GetS_MenuListEntity(S_MenuListEntity item);
        void RemoveS_MenuListEntityByID(string entityID);
        void RemoveS_MenuListEntity(S_MenuListEntity item);
        /// <summary>
        /// Insert returns an entity, and Update returns nothing.
        /// </summary>
        S_MenuListEntity InsertS_MenuListEntity(S_MenuListEntity item);
        void UpdateS_MenuListEntity(S_MenuListEntity item);
        List<S_MenuListEntity> GetS_MenuListCollection(Dictionary<string, object> args);
    }
}
