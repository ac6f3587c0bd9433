/*
 * Wraps every refund application read and write in a new D_RefundApplyDBO that shares this
 * service's dac. The dac.Scope check decides the transaction handling. A null scope makes the
 * method open a CommonScope around the DBO call and call Complete once the call returns; an
 * existing scope is used as it stands, without Complete. Any exception is rethrown as
 * CommonException at Error level. The ByID variants build an entity from a string key and delegate
 * to the virtual entity methods.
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
    /// 名称：D_RefundApplyServiceBase
    /// 描述：退款申请表(t_d_refundapply)业务实现类
    /// 创建时间：2014/11/25 15:59:36
    /// </summary>
    public class D_RefundApplyServiceBase : BusinessObject, ID_RefundApplyServiceBase
    {
        /// <summary>
        /// 根据退款申请表(t_d_refundapply)行DBO类EntityID(string)获取退款申请表(t_d_refundapply)行DBO类
        /// </summary>
        /// <param name ="entityID">EntityID(string)</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity GetD_RefundApplyEntityByID(string entityID)
        {
            // Only EntityID is filled in; the entity is then read in place and returned.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity();
            entity.EntityID = entityID;

            // Goes through the virtual GetD_RefundApplyEntity, so a subclass override also governs
            // reads by ID.
            return GetD_RefundApplyEntity(entity);
        }

        /// <summary>
        /// 根据退款申请表(t_d_refundapply)行DBO类(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity)获取退款申请表(t_d_refundapply)行DBO类
        /// </summary>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity GetD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item)
        {
            try
            {
                // The null test picks between opening a new scope here and running under the one
                // already on dac.
                if (this.dac.Scope == null)
                {
                    // The DBO created inside gets this same dac, so its Oracle-or-SQL Server
                    // choice and its calls share the scope's DataAccess.
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                        dbo.GetD_RefundApplyEntity(item);
                        // If the read throws, this line is never reached, and the using block
                        // disposes the scope without Complete before the catch wraps the
                        // exception.
                        scope.Complete();
                        // The scope is disposed after Complete while this return is in progress;
                        // the value returned is the caller's own entity.
                        return item;
                    }
                }
                else
                {
                    // With an outer scope present, no scope is created here and Complete is not
                    // called.
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                    dbo.GetD_RefundApplyEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Errors from the DBO and from the scope itself are all wrapped with the original
                // as the inner cause, at Error level.
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// 根据退款申请表(t_d_refundapply)行DBO类EntityID(string)删除退款申请表(t_d_refundapply)行DBO类
        /// </summary>
        /// <param name ="entityID">EntityID(string)</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual void RemoveD_RefundApplyEntityByID(string entityID)
        {
            // The service-level remove by ID sets only EntityID and calls
            // RemoveD_RefundApplyEntity, not the DBO's RemoveEntityByID.
            BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity();
            entity.EntityID = entityID;
            // Virtual call, so a subclass override of RemoveD_RefundApplyEntity also handles
            // removal by ID.
            RemoveD_RefundApplyEntity(entity);
        }

        /// <summary>
        /// 根据退款申请表(t_d_refundapply)行DBO类(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity)删除退款申请表(t_d_refundapply)行DBO类
        /// </summary>
        /// <param name ="item">退款申请表(t_d_refundapply)行DBO类</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual void RemoveD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                        dbo.RemoveD_RefundApplyEntity(item);
                        // Complete follows a delete that returned without throwing; a failed
                        // delete skips it.
                        scope.Complete();
                    }
                }
                else
                {
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                    dbo.RemoveD_RefundApplyEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// 插入一行退款申请表(t_d_refundapply)信息
        /// </summary>
        /// <param name="item">退款申请表(t_d_refundapply)行DBO类</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity InsertD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                        // The entity goes to the DBO insert as given, and Complete follows only a
                        // successful insert.
                        dbo.InsertD_RefundApplyEntity(item);
                        scope.Complete();
                        // The same object passed in is returned, so any value the insert wrote
                        // into it is visible to the caller.
                        return item;
                    }
                }
                else
                {
                    // Under an existing scope the insert runs without its own scope and without
                    // Complete.
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                    dbo.InsertD_RefundApplyEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// 更新退款申请表(t_d_refundapply)信息
        /// </summary>
        /// <param name="item">退款申请表(t_d_refundapply)行DBO类</param>
        /// <returns>退款申请表(t_d_refundapply)行DBO类</returns>
        public virtual void UpdateD_RefundApplyEntity(BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // Update runs inside the method's own scope, with Complete only if it
                        // returns normally.
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                        dbo.UpdateD_RefundApplyEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                    dbo.UpdateD_RefundApplyEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// 条件查询退款申请表(t_d_refundapply)信息列表
        /// </summary>
        /// <returns>退款申请表(t_d_refundapply)行DBO类列表</returns>
        public virtual System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity> GetD_RefundApplyCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
            try
            {
                // This list is replaced by the DBO's result in whichever branch runs.
                System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity> items = new System.Collections.Generic.List<BelriFen.Obrenix.BusinessEntity.D_RefundApplyEntity>();
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                        // The args dictionary reaches the DBO unchanged; the DBO adds only a blank
                        // entity and the procedure name.
                        items = dbo.GetD_RefundApplyCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO dbo = new BelriFen.Obrenix.BusinessImplement.D_RefundApplyDBO(this.dac);
                    items = dbo.GetD_RefundApplyCollection(args);
                }
                // What is returned is the DBO's list as is, which may be empty when nothing
                // matches.
                return items;
            }
            catch (Exception ex)
            {
                // A failing query surfaces as CommonException, and no list is returned.
                throw new CommonException(ex, EnumExceptionLevel.Error);
            }
        }
    }
}
