/*
 * Runs each refund deal operation through a new D_RefundApplyDealDBO that shares this service's
 * dac. Every method first checks dac.Scope. With no scope, it opens a CommonScope, does the work
 * and calls Complete; with a scope already set, it does the work without creating or completing
 * one. All failures leave as CommonException at Error level. The ByID methods only wrap a string
 * key in an entity and call the virtual entity-taking methods, so overriding those also changes
 * the ByID paths.
 */
using System;
using System.Data.Common;
using BelriFen.FrameWork.Common;
using static BelriFen.FrameWork.Common.CommonDeclare;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using System.Collections.Generic;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 名称：D_RefundApplyDealServiceBase
    /// 描述：退款受理表(t_d_refundapplydeal)业务实现类
    /// 创建时间：2014/11/25 15:59:38
    /// </summary>
    public class D_RefundApplyDealServiceBase : BusinessObject, ID_RefundApplyDealServiceBase
    {
        /// <summary>
        /// 根据退款受理表(t_d_refundapplydeal)行DBO类EntityID(string)获取退款受理表(t_d_refundapplydeal)行DBO类
        /// </summary>
        /// <param name ="entityID">EntityID(string)</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity GetD_RefundApplyDealEntityByID(string entityID)
        {
            // The entity starts with only EntityID set, and the result is whatever
            // GetD_RefundApplyDealEntity returns, which is this same object.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity();
            entity.EntityID = entityID;

            return GetD_RefundApplyDealEntity(entity);
        }

        /// <summary>
        /// 根据退款受理表(t_d_refundapplydeal)行DBO类(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity)获取退款受理表(t_d_refundapplydeal)行DBO类
        /// </summary>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity GetD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item)
        {
            try
            {
                // A null Scope leads to the branch that opens its own CommonScope; a non-null
                // Scope means the DBO runs under the scope already set on dac.
                if (this.dac.Scope == null)
                {
                    // The scope is built over this.dac, and the DBO below receives that same dac,
                    // so its connection test and calls use it.
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                        dbo.GetD_RefundApplyDealEntity(item);
                        // Complete runs only after the read returns. If the DBO throws, Complete
                        // is skipped, and the using block still disposes the scope before the
                        // catch wraps the error.
                        scope.Complete();
                        // Returning inside the using disposes the scope after Complete, then hands
                        // back the caller's own entity.
                        return item;
                    }
                }
                else
                {
                    // On this path the method neither creates nor completes a scope.
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                    dbo.GetD_RefundApplyDealEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Every exception, whether from the DBO or from creating or disposing the scope,
                // is rethrown as a CommonException built from the original at Error level. Callers
                // never see the raw exception type.
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// 根据退款受理表(t_d_refundapplydeal)行DBO类EntityID(string)删除退款受理表(t_d_refundapplydeal)行DBO类
        /// </summary>
        /// <param name ="entityID">EntityID(string)</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual void RemoveD_RefundApplyDealEntityByID(string entityID)
        {
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity();
            entity.EntityID = entityID;
            // The string becomes the entity's EntityID, and the virtual
            // RemoveD_RefundApplyDealEntity does the work.
            RemoveD_RefundApplyDealEntity(entity);
        }

        /// <summary>
        /// 根据退款受理表(t_d_refundapplydeal)行DBO类(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity)删除退款受理表(t_d_refundapplydeal)行DBO类
        /// </summary>
        /// <param name ="item">退款受理表(t_d_refundapplydeal)行DBO类</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual void RemoveD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                        dbo.RemoveD_RefundApplyDealEntity(item);
                        // Complete is reached only when the delete call returns normally.
                        scope.Complete();
                    }
                }
                else
                {
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                    dbo.RemoveD_RefundApplyDealEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// 插入一行退款受理表(t_d_refundapplydeal)信息
        /// </summary>
        /// <param name="item">退款受理表(t_d_refundapplydeal)行DBO类</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity InsertD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                        dbo.InsertD_RefundApplyDealEntity(item);
                        scope.Complete();
                        // Insert returns the same object it was given, not a row read back from
                        // the database.
                        return item;
                    }
                }
                else
                {
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                    dbo.InsertD_RefundApplyDealEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// 更新退款受理表(t_d_refundapplydeal)信息
        /// </summary>
        /// <param name="item">退款受理表(t_d_refundapplydeal)行DBO类</param>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类</returns>
        public virtual void UpdateD_RefundApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                        dbo.UpdateD_RefundApplyDealEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                    dbo.UpdateD_RefundApplyDealEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// 条件查询退款受理表(t_d_refundapplydeal)信息列表
        /// </summary>
        /// <returns>退款受理表(t_d_refundapplydeal)行DBO类列表</returns>
        public virtual System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity> GetD_RefundApplyDealCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
            try
            {
                System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity> items = new System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyDealEntity>();
                // Both branches replace items with the DBO's list, so the caller receives exactly
                // what GetD_RefundApplyDealCollection returned.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                        items = dbo.GetD_RefundApplyDealCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDealDBO(this.dac);
                    items = dbo.GetD_RefundApplyDealCollection(args);
                }
                return items;
            }
            catch (Exception ex)
            {
                // A failing list query also surfaces as CommonException; no partial list is
                // returned.
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }
    }
}
