/*
 * Every message template operation here follows one pattern. It builds or takes an entity, hands
 * it to a new E_MessageTemplateDBO bound to the inherited dac, and rethrows any exception wrapped
 * in CommonException. When dac has no scope, the method opens a CommonScope and completes it after
 * the DBO call returns. When one is already open, the call joins it and completes nothing. Because
 * the DBO used is the derived class, its overrides apply here: paged lists end with a record-count
 * entity, a non-empty Remark switches the update procedure, and inserts use a fixed procedure.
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
    /// Class E_MessageTemplateServiceBase.
    /// </summary>
    public class E_MessageTemplateServiceBase : BusinessObject, IE_MessageTemplateServiceBase
    {
        /// <summary>
        /// Gets the E_MessageTemplate entity by ID.
        /// </summary>
        /// <param name="entityID">The entity ID.</param>
        public virtual E_MessageTemplateEntity GetE_MessageTemplateEntityByID(string entityID)
        {
            // Only EntityID is set; the item-based read returns this same instance after the DBO
            // has filled it.
            E_MessageTemplateEntity returnValue = new E_MessageTemplateEntity();
            returnValue.EntityID = entityID;
            return GetE_MessageTemplateEntity(returnValue);
        }
        public virtual E_MessageTemplateEntity GetE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            try
            {   //Scope global
                // No scope is open on dac, so this method opens its own and completes it once the
                // DBO call returns.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_MessageTemplateDBO(dac).GetE_MessageTemplateEntity(item);
                        // An exception from the DBO skips Complete, so the using block disposes
                        // the scope uncompleted.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    // The call joins the scope already open on dac and leaves completing it to
                    // whoever opened it.
                    new E_MessageTemplateDBO(dac).GetE_MessageTemplateEntity(item);
                    return item;
                }
            }
            catch (Exception ex) { throw new CommonException(ex); }
        }

        /// <summary>
        /// Removes the E_MessageTemplate by entityID.
        /// </summary>
        /// <param name="entityID">The entity ID.</param>
        public virtual void RemoveE_MessageTemplateEntityByID(string entityID)
        {
            // Builds an entity holding only the key, so removal by ID goes through the same scope
            // handling as removal by entity.
            E_MessageTemplateEntity item = new E_MessageTemplateEntity();
            item.EntityID = entityID;
            RemoveE_MessageTemplateEntity(item);
        }
        /// <summary>
        /// Removes the E_MessageTemplate.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void RemoveE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            try
            {   //Scope global
                // Same scope rule as the read: this method owns a scope only when dac has none.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_MessageTemplateDBO(dac).RemoveE_MessageTemplateEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new E_MessageTemplateDBO(dac).RemoveE_MessageTemplateEntity(item);
                }
            }
            catch (Exception ex) { throw new CommonException(ex); }
        }

        /// <summary>
        /// Inserts the E_MessageTemplate.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual E_MessageTemplateEntity InsertE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            try
            {   //Scope global
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The DBO insert uses one fixed procedure for every connection type, and
                        // the caller's item is returned in both branches.
                        new E_MessageTemplateDBO(dac).InsertE_MessageTemplateEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new E_MessageTemplateDBO(dac).InsertE_MessageTemplateEntity(item);
                    return item;
                }
            }
            catch (Exception ex) { throw new CommonException(ex); }
        }

        /// <summary>
        /// Updates the E_MessageTemplate.
        /// </summary>
        /// <param name="item">The item.</param>
        public virtual void UpdateE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            try
            {   //Scope global
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // If Remark is non-empty, the DBO clears it on the caller's item and uses
                        // the ContainNull procedure instead of the base update.
                        new E_MessageTemplateDBO(dac).UpdateE_MessageTemplateEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new E_MessageTemplateDBO(dac).UpdateE_MessageTemplateEntity(item);
                }

            }
            catch (Exception ex) { throw new CommonException(ex); }
        }

        /// <summary>
        /// Gets the E_MessageTemplate collection.
        /// </summary>
        /// <param name="args">The args.</param>
        public virtual List<E_MessageTemplateEntity> GetE_MessageTemplateCollection(Dictionary<string, object> args)
        {
            try
            {
                // Both branches overwrite this empty list with the DBO result, so it never reaches
                // the caller.
                List<E_MessageTemplateEntity> list = new List<E_MessageTemplateEntity>();
                //Scope global 
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // If args holds PageIndex, the DBO removes RecordCount and PageCount from
                        // it, and the returned list ends with one extra entity whose Remark holds
                        // the total count.
                        list = new E_MessageTemplateDBO(dac).GetE_MessageTemplateCollection(args);
                        scope.Complete();

                        return list;
                    }
                }
                else
                {
                    list = new E_MessageTemplateDBO(dac).GetE_MessageTemplateCollection(args);

                    return list;
                }
            }
            catch (Exception ex) { throw new CommonException(ex); }

        }
    }
}
