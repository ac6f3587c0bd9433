/*
 * Business-layer operations for attention-list rows, each wrapping one E_AttentionListDBO call in
 * scope handling and exception wrapping. Every method builds a new E_AttentionListDBO on the
 * shared dac, so the data object and any scope act on the same DataAccess. When dac.Scope is null,
 * the method opens its own CommonScope and completes it after the call. When a scope already
 * exists, the call joins it and leaves completion to the outer owner. Exceptions are rethrown as
 * business-level CommonException.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

//!!!!!!!!!!!以下各语句只需书写一次，若有多个class需写，请复制粘贴即可
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 业务逻辑层的基类实现
    /// </summary>
    public class E_AttentionListServiceBase : BusinessObject, IE_AttentionListServiceBase//此处接口必须与implement方法名完全一致
    {
        //!!!!!!!!!!!以下各方法只需书写一次，不要复制粘贴
        #region 与表(entity)相关的操作方法

        /// <summary>
        /// 根据业务唯一编码（既企业业务流水号码）获取唯一一条数据对象
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual E_AttentionListEntity GetE_AttentionListEntityByID(string entityID)
        {
            // The data object fills the ID-only entity in place, and the same instance is
            // returned.
            E_AttentionListEntity item = new E_AttentionListEntity();
            item.EntityID = entityID;
            return this.GetE_AttentionListEntity(item);
        }

        /// <summary>
        /// 根据参数查询表单条数据
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public virtual E_AttentionListEntity GetE_AttentionListEntity(E_AttentionListEntity item)
        {
            try
            {
                // With no scope open, this method owns the unit of work and must complete it
                // itself.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new E_AttentionListDBO(this.dac).GetE_AttentionListEntity(item);
                        // Complete runs only after the read succeeds. If the DBO throws, the using
                        // block disposes the scope without Complete having been called.
                        scope.Complete();
                        return item ;
                    }
                }
                else
                {
                    // An outer scope is already active, so the read runs inside it and leaves
                    // Complete to that scope's owner.
                    new E_AttentionListDBO(this.dac).GetE_AttentionListEntity(item);
                    return item ;
                }

            }
            catch (Exception e)
            {
                // Every exception, including one that is already a CommonException, is wrapped
                // with the original as the cause and tagged at business level.
                throw new CommonException(e,CommonDeclare.EnumExceptionLevel.ExceptionLevelBusiness);
            }
        }

        /// <summary>
        /// 根据业务唯一编码（既企业业务流水号码）删除数据对象
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual void RemoveE_AttentionListEntityByID(string entityID)
        {
            E_AttentionListEntity item = new E_AttentionListEntity();
            item.EntityID = entityID;
            // Delete by ID builds a key-only entity, so only its EntityID matters to the delete.
            this.RemoveE_AttentionListEntity(item);
        }
        /// <summary>
        /// 根据内容删除数据
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveE_AttentionListEntity(E_AttentionListEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new E_AttentionListDBO(this.dac).RemoveE_AttentionListEntity(item);
                        // Completes only after the delete returns; a failed delete leaves the
                        // scope uncompleted when it is disposed.
                        scope.Complete();
                    }
                }
                else
                {
                    new E_AttentionListDBO(this.dac).RemoveE_AttentionListEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.ExceptionLevelBusiness);
            }
        }

        /// <summary>
        /// 新增数据对象的方法，返回数据对象
        /// </summary>
        /// <param name="item">数据对象</param>
        /// <returns></returns>
        public virtual E_AttentionListEntity InsertE_AttentionListEntity(E_AttentionListEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new E_AttentionListDBO(this.dac).InsertE_AttentionListEntity(item);
                        // The item is returned after Complete, so any values the data object wrote
                        // into it are visible to the caller.
                        scope.Complete();
                        return item ;
                    }
                }
                else
                {
                    // Inside an outer scope the insert is not completed here, so whether it
                    // persists depends on that scope's owner.
                    new E_AttentionListDBO(this.dac).InsertE_AttentionListEntity(item);
                    return item ;
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.ExceptionLevelBusiness);
            }
        }

        /// <summary>
        ///更新数据的操作方法
        /// </summary>
        /// <param name="item"></param>
        public virtual void UpdateE_AttentionListEntity(E_AttentionListEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new E_AttentionListDBO(this.dac).UpdateE_AttentionListEntity(item);
                        // Same ownership rule as the other operations: only a scope opened by this
                        // method is completed here.
                        scope.Complete();
                    }
                }
                else
                {
                    new E_AttentionListDBO(this.dac).UpdateE_AttentionListEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.ExceptionLevelBusiness);
            }
        }

        /// <summary>
        /// 根据参数查询表集合数据
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<E_AttentionListEntity> GetE_AttentionListCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is replaced by the DBO result on both branches, so the method
                // returns exactly what the data object returns, null included.
                List<E_AttentionListEntity> itemList = new List<E_AttentionListEntity>();
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        itemList = new E_AttentionListDBO(this.dac).GetE_AttentionListCollection(args);
                        // Completion follows the query so that a scope this method opened is
                        // closed as completed before the list is returned.
                        scope.Complete();
                    }
                }
                else
                {
                    itemList = new E_AttentionListDBO(this.dac).GetE_AttentionListCollection(args);
                }

                return itemList;
            }
            catch (Exception e)
            {
                throw new CommonException(e,CommonDeclare.EnumExceptionLevel.ExceptionLevelBusiness);
            }
        }
        #endregion
    }
}   
