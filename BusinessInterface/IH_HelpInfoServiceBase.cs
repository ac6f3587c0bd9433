/*
 * Contract for reading, removing, inserting, updating and listing H_HelpInfoEntity records.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IH_HelpInfoServiceBase
    {
        /// <summary>
        /// Returns one H_HelpInfoEntity found by its string identifier.
        /// </summary>
        H_HelpInfoEntity GetH_HelpInfoEntityByID(string entityID);
        H_HelpInfoEntity GetH_HelpInfoEntity(H_HelpInfoEntity item);
        void RemoveH_HelpInfoEntityByID(string entityID);
        void RemoveH_HelpInfoEntity(H_HelpInfoEntity item);
        H_HelpInfoEntity InsertH_HelpInfoEntity(H_HelpInfoEntity item);
        void UpdateH_HelpInfoEntity(H_HelpInfoEntity item);
        List<H_HelpInfoEntity> GetH_HelpInfoCollection(Dictionary<string,object> args);
    }
}
