/*
 * Declares seven members for E_DesignInstituteEntity: get and remove by string ID or by entity,
 * insert, update and a criteria-based list.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_DesignInstituteServiceBase
    {
        E_DesignInstituteEntity GetE_DesignInstituteEntityByID(string entityID);
        E_DesignInstituteEntity GetE_DesignInstituteEntity(E_DesignInstituteEntity item);
        void RemoveE_DesignInstituteEntityByID(string entityID);
        void RemoveE_DesignInstituteEntity(E_DesignInstituteEntity item);
        E_DesignInstituteEntity InsertE_DesignInstituteEntity(E_DesignInstituteEntity item);
        void UpdateE_DesignInstituteEntity(E_DesignInstituteEntity item);
        /// <summary>
        /// Returns a concrete List, so callers receive a mutable list rather than a read-only
        /// sequence.
        /// </summary>
        List<E_DesignInstituteEntity> GetE_DesignInstituteCollection(Dictionary<string, object> args);
    }
}
