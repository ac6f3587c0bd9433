/*
 * Runs each log-record operation through a new C_LogInfoDBO built on the service's dac, choosing
 * between its own scope and one already set on dac. When dac.Scope is null, a CommonScope is
 * opened around the call and completed only if the call returns normally. Otherwise the call runs
 * on the existing scope without calling Complete. Every failure is rethrown as a CommonException
 * at level ThrowExp, with the original exception passed in.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_LogInfoServiceBase : BusinessObject, IC_LogInfoServiceBase
    {
        #region  获取单条实体
        public virtual C_LogInfoEntity GetC_LogInfoEntityByID(string entityID)
        {
            C_LogInfoEntity item = new C_LogInfoEntity();
            item.EntityID = entityID;
            return GetC_LogInfoEntity(item);
        }

        public virtual C_LogInfoEntity GetC_LogInfoEntity(C_LogInfoEntity item)
        {
            try
            {
                // With no scope set on dac, this call creates, completes and disposes its own
                // CommonScope.
                if (dac.Scope == null)
                {
                    using (var scope = new CommonScope(dac))
                    {
                        new C_LogInfoDBO(dac).GetC_LogInfoEntity(item);
                        // Complete is reached only when the DBO call does not throw. On an
                        // exception it is skipped, and the using block still disposes the scope;
                        // the return below disposes it after Complete.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    // A scope is already set on dac, so the DBO call uses the same dac and this
                    // method neither opens nor completes a scope.
                    new C_LogInfoDBO(dac).GetC_LogInfoEntity(item);
                    return item;
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including one raised while disposing the scope, reaches callers
                // only as a CommonException built around the original.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowExp);
            }
        }
        #endregion

        #region  删除实体
        /// <summary>
        /// Delegates to this class's RemoveC_LogInfoEntity rather than the DBO's RemoveEntityByID,
        /// so the scope handling and exception wrapping apply.
        /// </summary>
        public virtual void RemoveC_LogInfoEntityByID(string entityID)
        {
            C_LogInfoEntity item = new C_LogInfoEntity();
            item.EntityID = entityID;
            RemoveC_LogInfoEntity(item);
        }

        public virtual void RemoveC_LogInfoEntity(C_LogInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (var scope = new CommonScope(dac))
                    {
                        new C_LogInfoDBO(dac).RemoveC_LogInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new C_LogInfoDBO(dac).RemoveC_LogInfoEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowExp);
            }
        }

        #endregion

        #region  新增实体
        public virtual C_LogInfoEntity InsertC_LogInfoEntity(C_LogInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (var scope = new CommonScope(dac))
                    {
                        new C_LogInfoDBO(dac).InsertC_LogInfoEntity(item);
                        scope.Complete();
                        // Returns the caller's own instance, so any value InsertEntity wrote into
                        // it is visible to the caller.
                        return item;
                    }
                }
                else
                {
                    new C_LogInfoDBO(dac).InsertC_LogInfoEntity(item);
                    return item;
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowExp);
            }

        }
        #endregion

        #region  更新实体
        public virtual void UpdateC_LogInfoEntity(C_LogInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (var scope = new CommonScope(dac))
                    {
                        new C_LogInfoDBO(dac).UpdateC_LogInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new C_LogInfoDBO(dac).UpdateC_LogInfoEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowExp);
            }
        }
        #endregion

        #region  获取多条实体
        public virtual List<C_LogInfoEntity> GetC_LogInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is always replaced by the DBO result in both branches, so a null
                // from the DBO reaches the caller as null.
                List<C_LogInfoEntity> collection = new List<C_LogInfoEntity>();
                if (dac.Scope == null)
                {
                    using (var scope = new CommonScope(dac))
                    {
                        collection = new C_LogInfoDBO(dac).GetC_LogInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    collection = new C_LogInfoDBO(dac).GetC_LogInfoCollection(args);
                }
                return collection;
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ThrowExp);
            }
        }
        #endregion
    }
}
//class over
