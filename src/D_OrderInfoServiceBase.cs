/*
 * Runs each order-info operation inside a CommonScope and passes the database work to a new
 * D_OrderInfoDBO built on the same DataAccess. When dac has no active Scope, a CommonScope is
 * opened, the DBO runs, and Complete is called. When a Scope already exists, the DBO runs inside
 * it and no new scope is opened. Any exception is rethrown as a CommonException at NOTICE level.
 * The ByID helpers build an entity carrying only EntityID and route it through the virtual entity
 * methods, so subclass overrides apply to them too.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;


namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_OrderInfoServiceBase : BusinessObject, ID_OrderInfoServiceBase
    {
        /// <summary>
        /// The DBO takes its base lookup path unless OrderCode and Requirement are both non-empty
        /// on this new entity.
        /// </summary>
        public virtual D_OrderInfoEntity GetD_OrderInfoEntityByID(string entityID)
        {
            D_OrderInfoEntity item = new D_OrderInfoEntity();
            item.EntityID = entityID;
            return GetD_OrderInfoEntity(item);
        }

        /// <summary>
        /// 根据实体主键获取实体
        /// </summary>
        /// <param name="item">实体信息</param>
        /// <returns>实体信息</returns>
        public virtual D_OrderInfoEntity GetD_OrderInfoEntity(D_OrderInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    // Complete is reached only if the DBO call returns without throwing. Returning
                    // inside the using block still disposes the scope after Complete.
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // The DBO method returns void and works on the item it is given, so the
                        // same instance is returned.
                        new D_OrderInfoDBO(this.dac).GetD_OrderInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                // A Scope owned by the caller is left for the caller to finish; nothing here
                // completes it.
                new D_OrderInfoDBO(this.dac).GetD_OrderInfoEntity(item);
                return item;
            }
            catch (Exception ex)
            {
                // Exceptions from opening the scope, from the DBO, or from Complete are all
                // wrapped the same way.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NOTICE);
            }
        }

        public virtual void RemoveD_OrderInfoEntityByID(string entityID)
        {
            D_OrderInfoEntity item = new D_OrderInfoEntity();
            item.EntityID = entityID;
            RemoveD_OrderInfoEntity(item);
        }

        /// <summary>
        /// 根据实体删除信息
        /// </summary>
        /// <param name="item">删除的信息</param>
        public virtual void RemoveD_OrderInfoEntity(D_OrderInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new D_OrderInfoDBO(this.dac).RemoveD_OrderInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new D_OrderInfoDBO(this.dac).RemoveD_OrderInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NOTICE);
            }
        }

        /// <summary>
        /// 添加实体
        /// </summary>
        /// <param name="item">添加实体中的非空字段</param>
        /// <returns>添加后的实体</returns>
        public virtual D_OrderInfoEntity InsertD_OrderInfoEntity(D_OrderInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // The DBO may clear a "Code" marker in Remark, so the returned item can
                        // differ from what the caller passed in.
                        new D_OrderInfoDBO(this.dac).InsertD_OrderInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                new D_OrderInfoDBO(this.dac).InsertD_OrderInfoEntity(item);
                return item;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NOTICE);
            }
        }

        /// <summary>
        /// 修改实体
        /// </summary>
        /// <param name="item">修改实体中的全部字段</param>
        public virtual void UpdateD_OrderInfoEntity(D_OrderInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // The DBO picks the update procedure from Remark and clears a "ForPay"
                        // marker on the caller's item.
                        new D_OrderInfoDBO(this.dac).UpdateD_OrderInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new D_OrderInfoDBO(this.dac).UpdateD_OrderInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NOTICE);
            }
        }

        /// <summary>
        /// 根据条件检索实体集合
        /// </summary>
        /// <param name="args">检索条件</param>
        /// <returns>实体集合</returns>
        public virtual List<D_OrderInfoEntity> GetD_OrderInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                List<D_OrderInfoEntity> collection = new List<D_OrderInfoEntity>();
                // The empty list is replaced by the DBO result. For paged requests, that result
                // includes the trailing entity whose Remark holds the record count.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        collection = new D_OrderInfoDBO(this.dac).GetD_OrderInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    collection = new D_OrderInfoDBO(this.dac).GetD_OrderInfoCollection(args);
                }
                return collection;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.NOTICE);
            }
        }
    }
}
