/*
 * Declares fetch, remove, insert, update and listing for C_StateProvinceInfoEntity objects, with
 * fetch and remove each offered in an ID form and an entity form.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IC_StateProvinceInfoServiceBase
    {
        C_StateProvinceInfoEntity GetC_StateProvinceInfoEntityByID(string entityID);
        C_StateProvinceInfoEntity GetC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item);
        void RemoveC_StateProvinceInfoEntityByID(string entityID);
        void RemoveC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item);
        C_StateProvinceInfoEntity InsertC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item);
        void UpdateC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item);
        /// <summary>
        /// The string-keyed, object-valued argument map leaves key names and value types unchecked
        /// until run time.
        /// </summary>
        List<C_StateProvinceInfoEntity> GetC_StateProvinceInfoCollection(Dictionary<string, object> args);
    }
}
