/*
 * Contract for H_FeeImageEntity records: fetch and remove by string ID or entity, insert, update,
 * and a list filtered through a dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IH_FeeImageServiceBase
    {
        H_FeeImageEntity GetH_FeeImageEntityByID(string entityID);
        H_FeeImageEntity GetH_FeeImageEntity(BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity item);
        void RemoveH_FeeImageEntityByID(string entityID);
        void RemoveH_FeeImageEntity(BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity item);
        /// <summary>
        /// Both the parameter and the return type are spelled with the full namespace, yet they are
        /// the same H_FeeImageEntity used elsewhere here.
        /// </summary>
        BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity InsertH_FeeImageEntity(BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity item);
        void UpdateH_FeeImageEntity(BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity item);
        List<H_FeeImageEntity> GetH_FeeImageCollection(Dictionary<string,object> args);
    }
}
