/*
 * Declares get, remove, insert, update and a collection query for D_TransactionListEntity, with
 * get and remove offered both by string ID and by entity.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface ID_TransactionListServiceBase
    {
        D_TransactionListEntity GetD_TransactionListEntityByID(string entityID);
        D_TransactionListEntity GetD_TransactionListEntity(D_TransactionListEntity item);
        void RemoveD_TransactionListEntityByID(string entityID);
        void RemoveD_TransactionListEntity(D_TransactionListEntity item);
        D_TransactionListEntity InsertD_TransactionListEntity(D_TransactionListEntity item);
        void UpdateD_TransactionListEntity(D_TransactionListEntity item);
        /// <summary>
        /// String and Object are the System types behind the string and object keywords, so this
        /// matches the other collection signatures.
        /// </summary>
        List<D_TransactionListEntity> GetD_TransactionListCollection(System.Collections.Generic.Dictionary<String, Object> args);
    }
}
