/*
 * Lists the seven members a D_ProjectImageOpinionEntity service must implement: get and remove,
 * each by string ID or by entity, insert, update and a collection query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_ProjectImageOpinionServiceBase
    {
        D_ProjectImageOpinionEntity GetD_ProjectImageOpinionEntityByID(string entityID);
        /// <summary>
        /// This overload takes a whole entity instead of an ID string, and the interface does not
        /// say which of its fields are used.
        /// </summary>
        D_ProjectImageOpinionEntity GetD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item);
        void RemoveD_ProjectImageOpinionEntityByID(string entityID);
        void RemoveD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item);
        D_ProjectImageOpinionEntity InsertD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item);
        void UpdateD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item);
        List<D_ProjectImageOpinionEntity> GetD_ProjectImageOpinionCollection(Dictionary<string, object> args);
    }
}
