/*
 * Runs each novice-task operation through the DBO layer and converts every failure into a
 * CommonException. Each method builds a new E_NoviceTaskDBO over the service's own dac, so the DBO
 * sees the same connection and scope. When dac.Scope is already set, the DBO call runs without
 * creating or completing a scope. Otherwise the method opens a CommonScope on dac, calls Complete
 * after the DBO returns, and disposes the scope as the using block exits. The by-ID methods build
 * a key-only entity and route through the entity-taking method, so they get the same scope and
 * error handling.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_NoviceTaskServiceBase : BusinessObject, IE_NoviceTaskServiceBase
    {
        #region 获取E_NoviceTask
        #region GetE_NoviceTaskEntityByID
        /// <summary>
        /// GetE_NoviceTaskByID
        /// </summary>
        /// <param name="entityID"></param>
        /// <exception cref="CommonException"></exception>
        public virtual E_NoviceTaskEntity  GetE_NoviceTaskEntityByID
                    (string entityID
                    )
        {
            // The entity returned is the one created here, carrying whatever the DBO wrote into
            // it, so this path never yields null.
            E_NoviceTaskEntity item = new E_NoviceTaskEntity();
            
            
                item.EntityID = entityID;
            
            return GetE_NoviceTaskEntity(item);
        }
        #endregion // GetE_NoviceTaskEntityByID

        #region GetE_NoviceTaskEntity
        /// <summary>
        /// GetE_NoviceTask
        /// </summary>
        /// <param name="item"></param>
        /// <exception cref="CommonException"></exception>
        public virtual E_NoviceTaskEntity GetE_NoviceTaskEntity(E_NoviceTaskEntity item)
        {
            try
            {
                // With a scope already on dac, this branch neither opens nor completes one.
                if (dac.Scope != null)
                {
                    new E_NoviceTaskDBO(dac).GetE_NoviceTaskEntity(item);
                    return item;
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_NoviceTaskDBO(dac).GetE_NoviceTaskEntity(item);

                        // Complete runs before the return, and Dispose runs as the using block
                        // exits. If the DBO throws, Complete is skipped, and the scope is still
                        // disposed before the catch below sees the exception.
                        scope.Complete();
                        return item; 
                    }
                }

            }
            catch (Exception ex)
            {
                // Every exception is wrapped again at Severity level, with the original passed to
                // the constructor. This includes a CommonException thrown from nested service
                // calls.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Severity);
            }
        }
        #endregion
        #endregion

        #region 删除E_NoviceTask
        #region RemoveE_NoviceTask
        #region RemoveE_NoviceTaskEntityByID
        /// <summary>
        /// RemoveE_NoviceTaskByID
        /// </summary>
        /// <param name="entityID"></param>
        /// <exception cref="CommonException"></exception>
        public virtual void RemoveE_NoviceTaskEntityByID
                    (string entityID
                    )
        {
            // Only EntityID is set, so the delete works from the key alone. Routing through
            // RemoveE_NoviceTaskEntity gives it that method's scope handling and exception
            // wrapping.
            E_NoviceTaskEntity item = new E_NoviceTaskEntity();
            
                item.EntityID = entityID;
            
            RemoveE_NoviceTaskEntity(item);
        }
        #endregion // RemoveE_NoviceTaskEntityByID
        #region RemoveE_NoviceTaskEntity
        /// <summary>
        /// RemoveE_NoviceTask
        /// </summary>
        /// <param name="item"></param>
        /// <exception cref="CommonException"></exception>
        public virtual void RemoveE_NoviceTaskEntity(E_NoviceTaskEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new E_NoviceTaskDBO(dac).RemoveE_NoviceTaskEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_NoviceTaskDBO(dac).RemoveE_NoviceTaskEntity(item);

                        // Leaving this call out would dispose the scope without Complete having
                        // been called.
                        scope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Severity);
            }
        }
        #endregion
        #endregion // RemoveE_NoviceTask
        #endregion

        #region 添加E_NoviceTask
        #region InsertE_NoviceTask
        /// <summary>
        /// InsertE_NoviceTask
        /// </summary>
        /// <param name="item"></param>
        /// <exception cref="CommonException"></exception>
        public virtual E_NoviceTaskEntity InsertE_NoviceTaskEntity(E_NoviceTaskEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new E_NoviceTaskDBO(dac).InsertE_NoviceTaskEntity(item);
                    // Insert returns the caller's own object rather than a copy, so anything the
                    // DBO writes into it is also visible through the caller's reference.
                    return item;
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_NoviceTaskDBO(dac).InsertE_NoviceTaskEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Severity);
            }
        }
        #endregion
        #endregion // InsertE_NoviceTask

        #region 更新E_NoviceTask
        #region UpdateE_NoviceTaskEntity
        /// <summary>
        /// UpdateE_NoviceTask
        /// </summary>
        /// <param name="item"></param>
        /// <exception cref="CommonException"></exception>
        public virtual void UpdateE_NoviceTaskEntity(E_NoviceTaskEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    // Update returns nothing; the only result a caller sees is the absence of an
                    // exception.
                    new E_NoviceTaskDBO(dac).UpdateE_NoviceTaskEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_NoviceTaskDBO(dac).UpdateE_NoviceTaskEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Severity);
            }
        }
        #endregion
        #endregion // UpdateE_NoviceTask
        #region 获取列表E_NoviceTask
        #region GetE_NoviceTaskCollection
        /// <summary>
        /// GetE_NoviceTaskCollection
        /// </summary>
        /// <exception cref="CommonException"></exception>
        public virtual List<E_NoviceTaskEntity> GetE_NoviceTaskCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is replaced in both branches, so callers receive whatever the
                // DBO returns rather than this instance.
                List<E_NoviceTaskEntity> items = new List<E_NoviceTaskEntity>();
                if (dac.Scope != null)
                {
                    items = new E_NoviceTaskDBO(dac).GetE_NoviceTaskCollection(args);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        items = new E_NoviceTaskDBO(dac).GetE_NoviceTaskCollection(args);
                        scope.Complete();
                    }
                }
                return items;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Severity);
            }
        }
        #endregion
        #endregion // GetE_NoviceTaskCollection
    }
}
