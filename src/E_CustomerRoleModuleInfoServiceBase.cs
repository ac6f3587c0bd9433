/*
 * Wraps each data-object operation for this record type in a unit of work and rethrows failures as
 * CommonException. Every method builds a fresh DBO around the shared dac. If dac.Scope is already
 * set, the call runs directly inside it; otherwise the method opens a CommonScope, runs the call
 * and marks the scope complete before it is disposed. The ByID variants only build an entity
 * carrying the ID and forward it to the item-based methods.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_CustomerRoleModuleInfoServiceBase : BusinessObject, IE_CustomerRoleModuleInfoServiceBase
    {
        #region E_CustomerRoleModuleInfo

        public virtual E_CustomerRoleModuleInfoEntity GetE_CustomerRoleModuleInfoEntityByID(string entityID)
        {
            E_CustomerRoleModuleInfoEntity item = new E_CustomerRoleModuleInfoEntity();
            item.EntityID = entityID;
            // The entity returned is the one built here, after the get has run on it.
            return GetE_CustomerRoleModuleInfoEntity(item);
        }

        public virtual E_CustomerRoleModuleInfoEntity GetE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item)
        {
            try
            {
                E_CustomerRoleModuleInfoDBO dbo = new E_CustomerRoleModuleInfoDBO(dac);
                // With a Scope already present, no nested scope is created, and completion is left
                // to whoever owns that scope.
                if (dac.Scope != null)
                {
                    dbo.GetE_CustomerRoleModuleInfoEntity(item);
                    return item;
                }
                else
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        dbo.GetE_CustomerRoleModuleInfoEntity(item);
                        // Complete runs only after the DBO call returns. If that call throws, the
                        // using block disposes the scope with Complete never called.
                        cs.Complete();
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the try, including one from creating the scope, is wrapped
                // with ThrowAndKeepStack, so callers see CommonException rather than the
                // provider's exception type.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowAndKeepStack);
            }
        }

        public virtual void RemoveE_CustomerRoleModuleInfoEntityByID(string entityID)
        {
            E_CustomerRoleModuleInfoEntity item = new E_CustomerRoleModuleInfoEntity();
            item.EntityID = entityID;
            this.RemoveE_CustomerRoleModuleInfoEntity(item);
        }

        public virtual void RemoveE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item)
        {
            try
            {
                E_CustomerRoleModuleInfoDBO dbo = new E_CustomerRoleModuleInfoDBO(dac);
                if (dac.Scope != null)
                    dbo.RemoveE_CustomerRoleModuleInfoEntity(item);
                else
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        // No value comes back, so the caller can tell the call succeeded only by
                        // the absence of an exception.
                        dbo.RemoveE_CustomerRoleModuleInfoEntity(item);
                        cs.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowAndKeepStack);
            }
        }

        public virtual E_CustomerRoleModuleInfoEntity InsertE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item)
        {
            try
            {
                E_CustomerRoleModuleInfoDBO dbo = new E_CustomerRoleModuleInfoDBO(dac);
                if (dac.Scope != null)
                {
                    dbo.InsertE_CustomerRoleModuleInfoEntity(item);
                    // The caller's own item is returned, not a new one, so it carries whatever the
                    // DBO left on it.
                    return item;
                }
                else
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        dbo.InsertE_CustomerRoleModuleInfoEntity(item);
                        cs.Complete();
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowAndKeepStack);
            }
        }

        public virtual void UpdateE_CustomerRoleModuleInfoEntity(E_CustomerRoleModuleInfoEntity item)
        {
            try
            {
                E_CustomerRoleModuleInfoDBO dbo = new E_CustomerRoleModuleInfoDBO(dac);
                if (dac.Scope != null)
                    dbo.UpdateE_CustomerRoleModuleInfoEntity(item);
                else
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        dbo.UpdateE_CustomerRoleModuleInfoEntity(item);
                        // Complete is reached only if the update call did not throw.
                        cs.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowAndKeepStack);
            }
        }

        public virtual List<E_CustomerRoleModuleInfoEntity> GetE_CustomerRoleModuleInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // lt starts empty but is overwritten by the DBO result, so a null from the data
                // layer reaches the caller as null.
                List<E_CustomerRoleModuleInfoEntity> lt = new List<E_CustomerRoleModuleInfoEntity>();
                E_CustomerRoleModuleInfoDBO dbo = new E_CustomerRoleModuleInfoDBO(dac);
                if (dac.Scope != null)
                    lt = dbo.GetE_CustomerRoleModuleInfoCollection(args);
                else
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        lt = dbo.GetE_CustomerRoleModuleInfoCollection(args);
                        cs.Complete();
                    }
                }
                // Reached after the using block, so any scope opened here is already disposed when
                // the list is returned.
                return lt;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowAndKeepStack);
            }
        }

        #endregion E_CustomerRoleModuleInfo

    }
}
