/*
 * Adds one bulk update, driven by an untyped argument dictionary, to the inherited B_BonusSetting
 * operations.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IB_BonusSettingService : IB_BonusSettingServiceBase
    {
        void UpdateB_BonusSettingCollection(Dictionary<string, object> args);
    }
}
