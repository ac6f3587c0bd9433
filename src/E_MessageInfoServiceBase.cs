/*
 * Every message info operation here follows one pattern. It builds or takes an entity, hands it to
 * a new E_MessageInfoDBO bound to the inherited dac, and rethrows any exception wrapped in
 * CommonException. When dac has no scope yet, the method opens a CommonScope itself and completes
 * it after the DBO call returns. When a scope already exists, the call joins it and completes
 * nothing, so several operations can share one outer scope. The ByID helpers only build an entity
 * carrying the key and delegate to the item-based method, which then applies the same scope
 * handling.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Class E_MessageInfoServiceBase.
    /// </summary>
    public class E_MessageInfoServiceBase : BusinessObject, IE_MessageInfoServiceBase
    {
        /// <summary>
        /// Gets the E_MessageInfo entity by ID.
        /// </summary>
        /// <param name="entityID">The entity ID.</param>
        public virtual E_MessageInfoEntity GetE_MessageInfoEntityByID(string entityID)
        {
            // Only EntityID is set here, and this same instance is what the item-based read
            // returns, so any fields the DBO writes end up on it.
            E_MessageInfoEntity returnValue = new E_MessageInfoEntity();
            returnValue.EntityID = entityID;
            return GetE_MessageInfoEntity(returnValue);
        }
        public virtual E_MessageInfoEntity GetE_MessageInfoEntity(E_MessageInfoEntity item)
        {
            try
            {   //Scope global
                // No scope is open on dac, so the read gets a CommonScope owned and completed by
                // this method.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_MessageInfoDBO(dac).GetE_MessageInfoEntity(item);
                        // Complete is reached only if the DBO call returns normally; an exception
                        // skips it, and the using block disposes the scope uncompleted.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    // A scope is already open on dac, so the call runs inside it and this method
                    // never calls Complete on it.
                    new E_MessageInfoDBO(dac).GetE_MessageInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex) { throw new CommonException(ex); }
        }

        /// <summary>
        /// Removes the E_MessageInfo by entityID.
        /// </summary>
        /// <param name="entityID">The entity ID.</param>
        public virtual void RemoveE_MessageInfoEntityByID(string entityID)
        {
            // Builds an entity holding only the key, so removal by ID and removal by entity share
            // one path.
            E_MessageInfoEntity item = new E_MessageInfoEntity();
            item.EntityID = entityID;
            RemoveE_MessageInfoEntity(item);
        }
        /// <summary>
        /// Removes the E_MessageInfo.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void RemoveE_MessageInfoEntity(E_MessageInfoEntity item)
        {
            try
            {   //Scope global
                // Same rule as the read: this method owns a scope only when dac has none.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_MessageInfoDBO(dac).RemoveE_MessageInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new E_MessageInfoDBO(dac).RemoveE_MessageInfoEntity(item);
                }
            }
            catch (Exception ex) { throw new CommonException(ex); }
        }

        /// <summary>
        /// Inserts the E_MessageInfo.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual E_MessageInfoEntity InsertE_MessageInfoEntity(E_MessageInfoEntity item)
        {
            try
            {   //Scope global
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The caller's own item is returned in both branches, not a new entity, so
                        // anything the DBO sets on it is visible through either reference.
                        new E_MessageInfoDBO(dac).InsertE_MessageInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new E_MessageInfoDBO(dac).InsertE_MessageInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex) { throw new CommonException(ex); }
        }

        /// <summary>
        /// Updates the E_MessageInfo.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void UpdateE_MessageInfoEntity(E_MessageInfoEntity item)
        {
            try
            {   //Scope global
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // As in the other writes, a failure before Complete leaves the owned scope
                        // uncompleted when it is disposed.
                        new E_MessageInfoDBO(dac).UpdateE_MessageInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new E_MessageInfoDBO(dac).UpdateE_MessageInfoEntity(item);
                }

            }
            catch (Exception ex) { throw new CommonException(ex); }
        }

        /// <summary>
        /// Gets the E_MessageInfo collection.
        /// </summary>
        /// <param name="args">The args.</param>
        public virtual List<E_MessageInfoEntity> GetE_MessageInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // Both branches overwrite this empty list with the DBO result, so it never reaches
                // the caller.
                List<E_MessageInfoEntity> list = new List<E_MessageInfoEntity>();
                //Scope global 
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // args is handed to the DBO without change here; the DBO decides how to
                        // query with it.
                        list = new E_MessageInfoDBO(dac).GetE_MessageInfoCollection(args);
                        scope.Complete();

                        return list;
                    }
                }
                else
                {
                    list = new E_MessageInfoDBO(dac).GetE_MessageInfoCollection(args);

                    return list;
                }
            }
            catch (Exception ex) { throw new CommonException(ex); }

        }
    }
}
