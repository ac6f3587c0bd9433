/*
 * Declares the contract for D_WorksDetailDealInfoEntity: get and remove, each by string ID or by
 * entity, insert returning an entity, update, and a list query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_WorksDetailDealInfoServiceBase
    {
        D_WorksDetailDealInfoEntity GetD_WorksDetailDealInfoEntityByID(string entityID);
        D_WorksDetailDealInfoEntity GetD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item);
        void RemoveD_WorksDetailDealInfoEntityByID(string entityID);
        void RemoveD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item);
        D_WorksDetailDealInfoEntity InsertD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item);
        void UpdateD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item);
        /// <summary>
        /// Uses String and Object, which are the same types as string and object.
        /// </summary>
        List<D_WorksDetailDealInfoEntity> GetD_WorksDetailDealInfoCollection(Dictionary<String, Object> args);
    }
}
