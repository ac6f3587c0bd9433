/*
 * Runs get, remove, insert, update and query calls for project image opinion entities through a
 * new D_ProjectImageOpinionDBO built on the shared dac. Each method first checks dac.Scope. If no
 * scope is open, it opens a CommonScope, makes the DBO call, completes the scope and then disposes
 * it. If a scope is already open, the call runs inside it and completes nothing. The ByID methods
 * build an entity holding only the ID and pass it to the entity-based methods, and any failure is
 * rethrown as a level 2 CommonException.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
    using BelriFen.FrameWork.Common;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessInterface;
    using System;
    using System.Collections.Generic;
    
    public class D_ProjectImageOpinionServiceBase : BusinessObject, ID_ProjectImageOpinionServiceBase, IBusinessService, IDisposable
    {
        /// <summary>
        /// Fills only EntityID, so the DBO lookup has just the ID to work from.
        /// </summary>
        public virtual D_ProjectImageOpinionEntity GetD_ProjectImageOpinionEntityByID(string entityID)
        {
            D_ProjectImageOpinionEntity entity = new D_ProjectImageOpinionEntity {
                EntityID = entityID
            };
            return this.GetD_ProjectImageOpinionEntity(entity);
        }
        
        /// <summary>
        /// Returns the same instance it was given, so whatever the DBO writes into item is what the
        /// caller receives.
        /// </summary>
        public virtual D_ProjectImageOpinionEntity GetD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item)
        {
            try
            {
                CommonScope scope;
                // A null Scope means no caller has opened a unit of work, so this method opens and
                // owns one.
                if (base.dac.Scope == null)
                {
                    scope = new CommonScope(base.dac);
                    try
                    {
                        new D_ProjectImageOpinionDBO(base.dac).GetD_ProjectImageOpinionEntity(item);
                        // Complete runs only after the DBO call returns normally; if the call
                        // throws, the scope is disposed without being completed.
                        scope.Complete();
                        return item;
                    }
                    finally
                    {
                        if (scope != null)
                        {
                            scope.Dispose();
                        }
                    }
                }
                // An outer scope already exists, so the call joins it and leaves completing it to
                // whoever opened it.
                new D_ProjectImageOpinionDBO(base.dac).GetD_ProjectImageOpinionEntity(item);
                return item;
            }
            catch (Exception exception)
            {
                // The catch covers scope construction, Complete and Dispose as well as the DBO
                // call, so a failure at any of these points comes out as a CommonException.
                throw new CommonException(exception, CommonDeclare.EnumExceptionLevel.exceptionLevel_2);
            }
        }
        
        /// <summary>
        /// Builds an entity with only the ID and passes it to RemoveD_ProjectImageOpinionEntity,
        /// which applies the same scope handling.
        /// </summary>
        public virtual void RemoveD_ProjectImageOpinionEntityByID(string entityID)
        {
            D_ProjectImageOpinionEntity entity = new D_ProjectImageOpinionEntity {
                EntityID = entityID
            };
            this.RemoveD_ProjectImageOpinionEntity(entity);
        }
        
        /// <summary>
        /// Uses the same own-or-join scope rule as the getter but returns nothing.
        /// </summary>
        public virtual void RemoveD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item)
        {
            try
            {
                CommonScope scope;
                if (base.dac.Scope == null)
                {
                    scope = new CommonScope(base.dac);
                    try
                    {
                        new D_ProjectImageOpinionDBO(base.dac).RemoveD_ProjectImageOpinionEntity(item);
                        scope.Complete();
                    }
                    finally
                    {
                        if (scope != null)
                        {
                            scope.Dispose();
                        }
                    }
                }
                else
                {
                    new D_ProjectImageOpinionDBO(base.dac).RemoveD_ProjectImageOpinionEntity(item);
                }
            }
            catch (Exception exception)
            {
                throw new CommonException(exception, CommonDeclare.EnumExceptionLevel.exceptionLevel_2);
            }
        }
        
        /// <summary>
        /// Returns the same item it was passed, so any values the DBO sets on it during the insert
        /// reach the caller.
        /// </summary>
        public virtual D_ProjectImageOpinionEntity InsertD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item)
        {
            try
            {
                CommonScope scope;
                if (base.dac.Scope == null)
                {
                    scope = new CommonScope(base.dac);
                    try
                    {
                        new D_ProjectImageOpinionDBO(base.dac).InsertD_ProjectImageOpinionEntity(item);
                        scope.Complete();
                        return item;
                    }
                    finally
                    {
                        if (scope != null)
                        {
                            scope.Dispose();
                        }
                    }
                }
                new D_ProjectImageOpinionDBO(base.dac).InsertD_ProjectImageOpinionEntity(item);
                return item;
            }
            catch (Exception exception)
            {
                throw new CommonException(exception, CommonDeclare.EnumExceptionLevel.exceptionLevel_2);
            }
        }
        
        /// <summary>
        /// The update is completed on its own only when no outer scope exists; otherwise it commits
        /// or fails together with the caller's other work.
        /// </summary>
        public virtual void UpdateD_ProjectImageOpinionEntity(D_ProjectImageOpinionEntity item)
        {
            try
            {
                CommonScope scope;
                if (base.dac.Scope == null)
                {
                    scope = new CommonScope(base.dac);
                    try
                    {
                        new D_ProjectImageOpinionDBO(base.dac).UpdateD_ProjectImageOpinionEntity(item);
                        scope.Complete();
                    }
                    finally
                    {
                        if (scope != null)
                        {
                            scope.Dispose();
                        }
                    }
                }
                else
                {
                    new D_ProjectImageOpinionDBO(base.dac).UpdateD_ProjectImageOpinionEntity(item);
                }
            }
            catch (Exception exception)
            {
                throw new CommonException(exception, CommonDeclare.EnumExceptionLevel.exceptionLevel_2);
            }
        }
        
        /// <summary>
        /// args goes to the DBO unchanged, so which keys are understood is decided there.
        /// </summary>
        public virtual List<D_ProjectImageOpinionEntity> GetD_ProjectImageOpinionCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is always replaced by the DBO result when the call succeeds, so
                // a null result from the DBO would be returned as null.
                List<D_ProjectImageOpinionEntity> list = new List<D_ProjectImageOpinionEntity>();
                CommonScope scope;
                if (base.dac.Scope == null)
                {
                    scope = new CommonScope(base.dac);
                    try
                    {
                        list = new D_ProjectImageOpinionDBO(base.dac).GetD_ProjectImageOpinionCollection(args);
                        scope.Complete();
                    }
                    finally
                    {
                        if (scope != null)
                        {
                            scope.Dispose();
                        }
                    }
                }
                else
                {
                    list = new D_ProjectImageOpinionDBO(base.dac).GetD_ProjectImageOpinionCollection(args);
                }
                // Reached on both paths only after the DBO call succeeds, since any exception goes
                // to the catch instead.
                return list;
            }
            catch (Exception exception)
            {
                throw new CommonException(exception, CommonDeclare.EnumExceptionLevel.exceptionLevel_2);
            }
        }
    }
}
