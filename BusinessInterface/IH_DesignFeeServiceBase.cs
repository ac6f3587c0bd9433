/*
 * Declares get, remove, insert, update and list operations for H_DesignFeeEntity records.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IH_DesignFeeServiceBase
    {
        H_DesignFeeEntity GetH_DesignFeeEntityByID(string entityID);
        /// <summary>
        /// The fully qualified BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity names the same
        /// type that the using directive imports as H_DesignFeeEntity. Mixing the two spellings in
        /// this interface changes nothing.
        /// </summary>
        H_DesignFeeEntity GetH_DesignFeeEntity(BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity item);
        void RemoveH_DesignFeeEntityByID(string entityID);
        void RemoveH_DesignFeeEntity(BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity item);
        BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity InsertH_DesignFeeEntity(BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity item);
        void UpdateH_DesignFeeEntity(BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity item);
        List<H_DesignFeeEntity> GetH_DesignFeeCollection(Dictionary<string,object> args);
    }
}
