/*
 * Declares the single-entity and list operations for B_BonusSettingEntity, where fetch and remove
 * each come in an ID form and an entity form.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_BonusSettingServiceBase
    {
        B_BonusSettingEntity GetB_BonusSettingEntityByID(string entityID);
        B_BonusSettingEntity GetB_BonusSettingEntity(B_BonusSettingEntity item);
        void RemoveB_BonusSettingEntityByID(string entityID);
        void RemoveB_BonusSettingEntity(B_BonusSettingEntity item);
        /// <summary>
        /// Insert hands back an entity while update returns nothing, so only insert gives the
        /// caller a result to read.
        /// </summary>
        B_BonusSettingEntity InsertB_BonusSettingEntity(B_BonusSettingEntity item);
        void UpdateB_BonusSettingEntity(B_BonusSettingEntity item);
        List<B_BonusSettingEntity> GetB_BonusSettingCollection(Dictionary<string,object> args);
    }
}
