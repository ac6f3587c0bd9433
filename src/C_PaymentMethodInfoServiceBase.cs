/*
 * Wraps each database operation on payment method entities with scope handling and uniform error
 * wrapping. Each entity-taking method builds a new C_PaymentMethodInfoDBO on the shared dac and
 * delegates to it. If dac.Scope is null it opens a CommonScope for that one call and completes it
 * after success; otherwise the call runs under the scope the caller already holds. Any exception
 * is rethrown wrapped in a CommonException, and the ByID variants only build a key-only entity and
 * forward it.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// dac is inherited from BusinessObject and must be non-null before any method here runs;
    /// C_PaymentMethodInfoService's DataAccess constructor is what sets it.
    /// </summary>
    public class C_PaymentMethodInfoServiceBase : BusinessObject, IC_PaymentMethodInfoServiceBase
    {
        /// <summary>
        /// 根据实体主键获取实体对象
        /// </summary>
        /// <param name="entityID">实体主键</param>
        /// <returns>C_PaymentMethodInfoEntity</returns>
        public virtual C_PaymentMethodInfoEntity GetC_PaymentMethodInfoEntityByID(string entityID)
        {
            C_PaymentMethodInfoEntity item = new C_PaymentMethodInfoEntity();
            item.EntityID = entityID;
            // Returns whatever the entity overload returns, which is this same instance after the
            // DBO has worked on it.
            return GetC_PaymentMethodInfoEntity(item);
        }

        /// <summary>
        /// 获取实体对象
        /// </summary>
        /// <param name="item">实体对象</param>
        /// <returns>C_PaymentMethodInfoEntity</returns>
        public virtual C_PaymentMethodInfoEntity GetC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item)
        {
            try
            {

                // A null Scope means no caller has opened one, so this call opens its own
                // CommonScope; with a scope already open the work runs inside it, and completing
                // it is left to its owner.
                if (dac.Scope == null)
                {
                    using(CommonScope cs = new CommonScope(dac))
                    {
                        new C_PaymentMethodInfoDBO(dac).GetC_PaymentMethodInfoEntity(item);
                        // Complete is reached only if the DBO call did not throw; otherwise the
                        // scope is disposed without it, and returning from inside the using block
                        // still disposes cs.
                        cs.Complete();
                        return item;
                    }

                }
                else
                {
                    new C_PaymentMethodInfoDBO(dac).GetC_PaymentMethodInfoEntity(item);
                    return item;
                }
            }
            catch (Exception err)
            {
                // Every failure, including a CommonException from a nested call, is wrapped in a
                // new CommonException built from the original, so callers see one exception type.
                throw new CommonException(err);
            }
        }

        /// <summary>
        /// 根据实体主键移除实体对象
        /// </summary>
        /// <param name="entityID">实体主键</param>
        public virtual void RemoveC_PaymentMethodInfoEntityByID(string entityID)
        {
            C_PaymentMethodInfoEntity item = new C_PaymentMethodInfoEntity();
            item.EntityID = entityID;
            // Removal by ID sends an entity whose only set value is EntityID.
            RemoveC_PaymentMethodInfoEntity(item);
        }

        /// <summary>
        /// 移除实体对象
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void RemoveC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using(CommonScope cs = new CommonScope(dac))
                    {
                        new C_PaymentMethodInfoDBO(dac).RemoveC_PaymentMethodInfoEntity(item);
                        // As with the lookup, Complete follows the delete only when it succeeded.
                        cs.Complete();
                    }
                }
                else
                {
                    new C_PaymentMethodInfoDBO(dac).RemoveC_PaymentMethodInfoEntity(item);
                }
            }
            catch (Exception err)
            {
                throw new CommonException(err);
            }
        }

        /// <summary>
        /// 插入实体对象
        /// </summary>
        /// <param name="item">实体对象</param>
        /// <returns>C_PaymentMethodInfoEntity</returns>
        public virtual C_PaymentMethodInfoEntity InsertC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using(CommonScope cs = new CommonScope(dac))
                    {
                        new C_PaymentMethodInfoDBO(dac).InsertC_PaymentMethodInfoEntity(item);
                        cs.Complete();
                        // Returns the caller's own instance, not a copy, so any change the insert
                        // makes to item is seen through it.
                        return item;
                    }
                }
                else
                {
                    new C_PaymentMethodInfoDBO(dac).InsertC_PaymentMethodInfoEntity(item);
                    return item;
                }
            }
            catch (Exception err)
            {
                throw new CommonException(err);
            }
        }

        /// <summary>
        /// 更新实体对象
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void UpdateC_PaymentMethodInfoEntity(C_PaymentMethodInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using(CommonScope cs = new CommonScope(dac))
                    {
                        new C_PaymentMethodInfoDBO(dac).UpdateC_PaymentMethodInfoEntity(item);
                        // Complete runs only after the update returns normally; under a caller's
                        // scope nothing here completes anything.
                        cs.Complete();
                    }
                }
                else
                {
                    new C_PaymentMethodInfoDBO(dac).UpdateC_PaymentMethodInfoEntity(item);
                }
            }
            catch (Exception err)
            {
                throw new CommonException(err);
            }
        }

        /// <summary>
        /// 获取实体对象集合
        /// </summary>
        /// <param name="args">参数集合</param>
        /// <returns>C_PaymentMethodInfoEntity 集合</returns>
        public virtual List<C_PaymentMethodInfoEntity> GetC_PaymentMethodInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list assigned here is replaced by the DBO's result in both branches,
                // so the method returns exactly what the DBO returns, null included.
                List<C_PaymentMethodInfoEntity> items = new List<C_PaymentMethodInfoEntity>();
                if (dac.Scope == null)
                {
                    using(CommonScope cs = new CommonScope(dac))
                    {
                        // On success the result is kept in items and the scope completed before
                        // the using block ends and items is returned.
                        items = new C_PaymentMethodInfoDBO(dac).GetC_PaymentMethodInfoCollection(args);
                        cs.Complete();
                    }
                }
                else
                {
                    items = new C_PaymentMethodInfoDBO(dac).GetC_PaymentMethodInfoCollection(args);
                }

                return items;
            }
            catch (Exception err)
            {
                throw new CommonException(err);
            }

        }
    }

}
