/*
 * Wraps each log-record operation from S_LogInfoDBO in a CommonScope and a uniform exception type.
 * Every method builds a new S_LogInfoDBO on the shared dac. When dac.Scope is null, the method
 * opens its own scope and calls Complete after the data call. When a scope already exists, the
 * method joins it and leaves completion to whoever opened it. Any exception, including one raised
 * by the scope, is rethrown as a CommonException at Normal level.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
    using System;
    using System.Collections.Generic;
    using BelriFen.FrameWork.DAService;
    using BelriFen.FrameWork.Common;
    using BelriFen.Obrenix.BusinessInterface;
    using BelriFen.Obrenix.BusinessEntity;
    /// <summary>
    /// S_LogInfoServiceBase 的摘要说明
    /// </summary>
    public class S_LogInfoServiceBase : BusinessObject, IS_LogInfoServiceBase
    {
        #region common
        /// <summary>
        /// GetS_LogInfoEntityByID
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual S_LogInfoEntity GetS_LogInfoEntityByID(string entityID)
        {
            S_LogInfoEntity item = new S_LogInfoEntity();
            item.EntityID = entityID;
            // The entity built here is the one returned, after GetS_LogInfoEntity has run on it.
            return this.GetS_LogInfoEntity(item);
        }
		/// <summary>
        /// GetS_LogInfoEntity
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public virtual S_LogInfoEntity GetS_LogInfoEntity(S_LogInfoEntity item)
        {
            try
            {                               
                // A null Scope means no caller opened one, so this call owns the scope; with an
                // outer scope, the data call simply runs inside it.
                if (this.dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(this.dac))
                    {
                        new S_LogInfoDBO(this.dac).GetS_LogInfoEntity(item);
                        // Complete is reached only if the data call returned without throwing, and
                        // the using block still disposes the scope after the return.
                        sc.Complete();
						
                        return item;
                    }
                }
                else
                {
                    new S_LogInfoDBO(this.dac).GetS_LogInfoEntity(item);
					
                    return item;
                }
            }
            catch (Exception ex)
            {
                // The original exception is passed as the first argument, and no method in this
                // class swallows an error.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
        #endregion common

        #region common

        /// <summary>
        /// 根据对象的ID删除对象
        /// </summary>
        /// <param name="entityID"></param>
        public virtual void RemoveS_LogInfoEntityByID(string entityID)
        {
            // Only EntityID is set, and RemoveS_LogInfoEntity is virtual, so overrides apply to
            // this path too.
            S_LogInfoEntity item = new S_LogInfoEntity();
            item.EntityID = entityID;
            this.RemoveS_LogInfoEntity(item);
        }
		

        #endregion common
        /// <summary>
        /// 根据传入的参数删除对象
        /// </summary>
        /// <param name="item">对象实体</param>
        public virtual void RemoveS_LogInfoEntity(S_LogInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    // Same ownership rule as the read: open and complete only when no outer scope
                    // exists.
                    using (CommonScope sc = new CommonScope(this.dac))
                    {
                        new S_LogInfoDBO(this.dac).RemoveS_LogInfoEntity(item);
                        sc.Complete();
                    }
                }
                else
                {
                    new S_LogInfoDBO(this.dac).RemoveS_LogInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
     

        /// <summary>
        /// 插入对象
        /// </summary>
        /// <param name="item">对象实体</param>
        public virtual S_LogInfoEntity InsertS_LogInfoEntity(S_LogInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(this.dac))
                    {
                        // S_LogInfoDBO's override sends every insert through
                        // "InsertS_LogInfoEntityForCode", whatever the connection type.
                        new S_LogInfoDBO(this.dac).InsertS_LogInfoEntity(item);
                        sc.Complete();
                        // The caller's own entity instance is returned.
                        return item;
                    }
                }
                else
                {
                    new S_LogInfoDBO(this.dac).InsertS_LogInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
       
        /// <summary>
        /// 根据传入的参数更新对象
        /// </summary>
        /// <param name="item">对象实体</param>
        public virtual void UpdateS_LogInfoEntity(S_LogInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    // Same ownership rule: a scope opened here is completed here, and an outer
                    // scope is left for its owner to complete.
                    using (CommonScope sc = new CommonScope(this.dac))
                    {
                        new S_LogInfoDBO(this.dac).UpdateS_LogInfoEntity(item);
                        sc.Complete();
                    }
                }
                else
                {
                    new S_LogInfoDBO(this.dac).UpdateS_LogInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }	
       
        /// <summary>
        /// GetS_LogInfoCollection
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<S_LogInfoEntity> GetS_LogInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list is always replaced by the data call's result before it is
                // returned.
                List<S_LogInfoEntity> list = new List<S_LogInfoEntity>();
                                
                if (this.dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(this.dac))
                    {
                        // The DBO is typed as S_LogInfoDBO, so its paging version runs. With a
                        // PageIndex key, the list ends with an extra entity whose Remark holds the
                        // total record count, and args loses its RecordCount and PageCount keys.
                        list = new S_LogInfoDBO(this.dac).GetS_LogInfoCollection(args);
                        sc.Complete();
                    }
                }
                else
                {
                    list = new S_LogInfoDBO(this.dac).GetS_LogInfoCollection(args);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Paged and unpaged query failures alike surface as CommonException.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
    }
}
