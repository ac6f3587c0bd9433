/*
 * Wraps each order delivery info operation in scope and exception handling before delegating to
 * D_OrderDeliverInfoDBO. Every method builds a new DBO over the shared this.dac, so the DBO's
 * mapping lists are rebuilt on each call. When dac.Scope is null the method opens a CommonScope,
 * runs the DBO call and calls Complete; when a scope already exists it runs inside it and leaves
 * Complete to whoever opened it. Any exception, including one from Complete, is rethrown wrapped
 * in CommonException.
 */
using System;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using System.Collections.Generic;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 订单配送信息
    /// </summary>
    public class D_OrderDeliverInfoServiceBase : BusinessObject, ID_OrderDeliverInfoServiceBase, IBusinessService
    {

        /// <summary>
        /// Retrieves a single record as an D_OrderDeliverInfoEntity ,using the given Entity key.
        /// </summary>
        public virtual D_OrderDeliverInfoEntity GetD_OrderDeliverInfoEntityByID(string entityID)
        {
            // Only the key is set; the DBO fills this same instance, which is then returned.
            D_OrderDeliverInfoEntity item = new D_OrderDeliverInfoEntity();
            item.EntityID = entityID;

            return this.GetD_OrderDeliverInfoEntity(item);
        }

        /// <summary>
        /// Retrieves a single record as an D_OrderDeliverInfoEntity ,using the given Entity key.
        /// </summary>
        public virtual D_OrderDeliverInfoEntity GetD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item)
        {
            try
            {
                // Check if has a transaction
                if (this.dac.Scope == null)
                {
                    // The using block disposes the scope on every exit; if the DBO call throws,
                    // Complete is skipped before disposal.
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_OrderDeliverInfoDBO(this.dac).GetD_OrderDeliverInfoEntity(item);

                        // Complete the transaction.
                        scope.Complete();

                        // Returning inside the using still disposes the scope, after Complete has
                        // run.
                        return item;
                    }
                }
                else
                {
                    // An outer scope is already active and owns completion, so nothing is
                    // completed here.
                    new D_OrderDeliverInfoDBO(this.dac).GetD_OrderDeliverInfoEntity(item);

                    return item;
                }
            }
            catch (Exception ex)
            {

                // The original exception is passed to CommonException, so callers see
                // CommonException rather than provider exceptions.
                throw new CommonException(ex);
            }
        }

        /// <summary>
        /// Deletes a given Entity from the database.
        /// </summary>
        public virtual void RemoveD_OrderDeliverInfoEntityByID(string entityID)
        {
            // Removal by ID goes through the same scope handling as
            // RemoveD_OrderDeliverInfoEntity, using a key-only entity.
            D_OrderDeliverInfoEntity item = new D_OrderDeliverInfoEntity();
            item.EntityID = entityID;

            this.RemoveD_OrderDeliverInfoEntity(item);
        }

        /// <summary>
        /// Deletes a given Entity from the database.
        /// </summary>
        public virtual void RemoveD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item)
        {
            // Removal returns nothing; success shows only as the absence of a CommonException.
            try
            {
                // Check if has a transaction
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_OrderDeliverInfoDBO(this.dac).RemoveD_OrderDeliverInfoEntity(item);

                        // Complete the transaction.
                        scope.Complete();
                    }
                }
                else
                {
                    new D_OrderDeliverInfoDBO(this.dac).RemoveD_OrderDeliverInfoEntity(item);
                }
            }
            catch (Exception ex)
            {

                throw new CommonException(ex);
            }
        }

        /// <summary>
        /// Inserts a new row in the database.
        /// </summary>
        public virtual D_OrderDeliverInfoEntity InsertD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item)
        {
            try
            {
                // Check if has a transaction
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_OrderDeliverInfoDBO(this.dac).InsertD_OrderDeliverInfoEntity(item);

                        // Complete the transaction.
                        scope.Complete();

                        // Insert returns the same instance it was given, so any values the DBO
                        // wrote into it reach the caller.
                        return item;
                    }
                }
                else
                {
                    new D_OrderDeliverInfoDBO(this.dac).InsertD_OrderDeliverInfoEntity(item);

                    return item;
                }
            }
            catch (Exception ex)
            {

                throw new CommonException(ex);
            }
        }

        /// <summary>
        /// Updates a record in the database.
        /// </summary>
        public virtual void UpdateD_OrderDeliverInfoEntity(D_OrderDeliverInfoEntity item)
        {
            try
            {
                // Check if has a transaction
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_OrderDeliverInfoDBO(this.dac).UpdateD_OrderDeliverInfoEntity(item);

                        // Complete the transaction.
                        scope.Complete();
                    }
                }
                else
                {
                    new D_OrderDeliverInfoDBO(this.dac).UpdateD_OrderDeliverInfoEntity(item);
                }
            }
            catch (Exception ex)
            {

                throw new CommonException(ex);
            }
        }

        /// <summary>
        /// Retrieves a Collection.
        /// </summary>
        public virtual List<D_OrderDeliverInfoEntity> GetD_OrderDeliverInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // Replaced in both branches, so the result is exactly what the DBO returns, null
                // included.
                List<D_OrderDeliverInfoEntity> items = new List<D_OrderDeliverInfoEntity>();

                // Check if has a transaction
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        items = new D_OrderDeliverInfoDBO(this.dac).GetD_OrderDeliverInfoCollection(args);

                        // Complete the transaction.
                        scope.Complete();
                    }
                }
                else
                {
                    // Inside an existing scope the collection is read without opening or
                    // completing a scope here.
                    items = new D_OrderDeliverInfoDBO(this.dac).GetD_OrderDeliverInfoCollection(args);
                }

                return items;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex);
            }
        }
    }
}
