/*
 * Defines what a D_SettingInfoEntity service must implement: get and remove by string ID or by
 * entity, insert, update, and a list query keyed by strings.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_SettingInfoServiceBase
    {
        D_SettingInfoEntity GetD_SettingInfoEntityByID(string entityID);
        /// <summary>
        /// Takes an entity instead of an ID, and the interface leaves it to implementers which
        /// fields are matched.
        /// </summary>
        D_SettingInfoEntity GetD_SettingInfoEntity(D_SettingInfoEntity item);
        void RemoveD_SettingInfoEntityByID(string entityID);
        void RemoveD_SettingInfoEntity(D_SettingInfoEntity item);
        D_SettingInfoEntity InsertD_SettingInfoEntity(D_SettingInfoEntity item);
        void UpdateD_SettingInfoEntity(D_SettingInfoEntity item);
        List<D_SettingInfoEntity> GetD_SettingInfoCollection(Dictionary<string,object> args);
    }
}
