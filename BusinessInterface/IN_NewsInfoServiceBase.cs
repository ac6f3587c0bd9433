/*
 * Declares the operations on N_NewsInfoEntity records: lookup and removal by string ID or by
 * entity, insertion returning an entity, update, and a list query filtered by a dictionary.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IN_NewsInfoServiceBase
    {
        /// <summary>
        /// Every N_NewsInfoEntity reference in this interface is written with its full namespace.
        /// It is the same type the using directive already imports.
        /// </summary>
        BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity GetN_NewsInfoEntityByID(string entityID);
        BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity GetN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item);
        void RemoveN_NewsInfoEntityByID(string entityID);
        void RemoveN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item);
        BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity InsertN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item);
        void UpdateN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item);
        List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity> GetN_NewsInfoCollection(Dictionary<string, object> args);
    }
}
