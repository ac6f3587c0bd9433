/*
 * Contract for F_PayOutListEntity records: get, remove, insert, update and list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IF_PayOutListServiceBase
    {
        F_PayOutListEntity GetF_PayOutListEntityByID(string entityID);
        F_PayOutListEntity GetF_PayOutListEntity(F_PayOutListEntity item);
        void RemoveF_PayOutListEntityByID(string entityID);
        void RemoveF_PayOutListEntity(F_PayOutListEntity item);
        F_PayOutListEntity InsertF_PayOutListEntity(F_PayOutListEntity item);
        /// <summary>
        /// Update returns void, so success is not signalled through a return value here.
        /// </summary>
        void UpdateF_PayOutListEntity(F_PayOutListEntity item);
        List<F_PayOutListEntity> GetF_PayOutListCollection(Dictionary<string, object> args);
    }
}
