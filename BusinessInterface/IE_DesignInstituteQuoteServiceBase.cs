/*
 * Lists the operations an E_DesignInstituteQuoteEntity service provides: get and remove by string
 * ID or by entity, insert, update, and a list filtered by a dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_DesignInstituteQuoteServiceBase
    {
        E_DesignInstituteQuoteEntity GetE_DesignInstituteQuoteEntityByID(string entityID);
        /// <summary>
        /// The by-entity lookup takes a whole entity, and which fields it matches on is left to
        /// implementers.
        /// </summary>
        E_DesignInstituteQuoteEntity GetE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item);
        void RemoveE_DesignInstituteQuoteEntityByID(string entityID);
        void RemoveE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item);
        E_DesignInstituteQuoteEntity InsertE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item);
        void UpdateE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item);
        List<E_DesignInstituteQuoteEntity> GetE_DesignInstituteQuoteCollection(Dictionary<string,object> args);
    }
}
