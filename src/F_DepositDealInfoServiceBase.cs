/*
 * Provides create, read, update, delete and list operations for F_DepositDealInfoEntity by passing
 * each one to a new F_DepositDealInfoDBO built on the shared dac field. Every operation checks
 * dac.Scope first. When no scope is set, it opens a CommonScope over dac and calls Complete only
 * after the DBO call returns; otherwise it runs the DBO call directly, without creating or
 * completing a scope. The ByID variants build an entity holding only EntityID and pass it to the
 * matching entity method, and any exception is wrapped in a CommonException at Error level and
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity; 
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    ///F_DepositDealInfoService业务逻辑基类
    ///</summary>
    public class F_DepositDealInfoServiceBase : BusinessObject,IF_DepositDealInfoServiceBase
    {
        #region GetF_DepositDealInfoEntity继承接口 IF_DepositDealInfoService
        /// <summary>
        /// 获取对象GetF_DepositDealInfoEntity根据eneityID 继承接口 IF_DepositDealInfoService
        /// </summary>
		public virtual F_DepositDealInfoEntity GetF_DepositDealInfoEntityByID(string entityID)
		{ 
            // Only EntityID is set on the new entity and every other field keeps its default, so
            // the ID is the only input the read is given.
            F_DepositDealInfoEntity theF_DepositDealInfoEntity =new F_DepositDealInfoEntity(); 
			theF_DepositDealInfoEntity.EntityID = entityID; 
          
			return GetF_DepositDealInfoEntity(theF_DepositDealInfoEntity); 
		}
        #endregion 

        #region GetF_DepositDealInfoEntity继承接口 IF_DepositDealInfoService
        /// <summary>
        /// 获取对象GetF_DepositDealInfoEntity 继承接口 IF_DepositDealInfoService
        /// </summary>
        public virtual F_DepositDealInfoEntity GetF_DepositDealInfoEntity(F_DepositDealInfoEntity item)
        { 
            try
            {
                // With no scope on dac, this call owns the unit of work, so it opens a scope and
                // completes it itself.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                        fDepositDealInfoDbo.GetF_DepositDealInfoEntity(item);
                        // Complete is reached only if the DBO call did not throw; on an exception
                        // the using block disposes the scope without Complete having been called.
                        scope.Complete();
                        // The object returned is the same instance the caller passed in, not a new
                        // entity.
                        return item;
                    } 
                }
                else
                {
                    // A scope is already set on dac, so the DBO runs inside it and this method
                    // neither creates nor completes a scope.
                    F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                    fDepositDealInfoDbo.GetF_DepositDealInfoEntity(item);
                    return item;
                } 
            }
            catch (Exception ex)
            {
                // Every failure is passed to a new CommonException at Error level and thrown,
                // including one that was already a CommonException.
                CommonException comEx = new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
                throw comEx;
            } 
        }
        #endregion 

        #region RemoveF_DepositDealInfoEntity继承接口 IF_DepositDealInfoService
        /// <summary>
        /// 删除RemoveF_DepositDealInfoEntity根据eneityID 继承接口 IF_DepositDealInfoService
        /// </summary> 
        public virtual void RemoveF_DepositDealInfoEntityByID(string entityID)
        {
           // An entity carrying only EntityID is handed to RemoveF_DepositDealInfoEntity, which
           // does the scope handling.
           F_DepositDealInfoEntity theF_DepositDealInfoEntity = new F_DepositDealInfoEntity(); 
  theF_DepositDealInfoEntity.EntityID = entityID; 
  
         RemoveF_DepositDealInfoEntity(theF_DepositDealInfoEntity); 
        }
        #endregion 

        #region RemoveF_DepositDealInfoEntity继承接口 IF_DepositDealInfoService
        /// <summary>
        /// 删除RemoveF_DepositDealInfoEntity 继承接口 IF_DepositDealInfoService
        /// </summary>
        public virtual void RemoveF_DepositDealInfoEntity(F_DepositDealInfoEntity item)
        { 
            try
            {
                // Follows the same scope rule as the read: it owns and completes a scope only when
                // dac has none.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                        fDepositDealInfoDbo.RemoveF_DepositDealInfoEntity(item);
                        // This is skipped when the removal throws, so the scope is then disposed
                        // without being completed.
                        scope.Complete();
                    }
                }
                else
                {
                    F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                    fDepositDealInfoDbo.RemoveF_DepositDealInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                // Removal failures are wrapped the same way as read failures, at Error level.
                CommonException comEx = new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
                throw comEx;
            } 
        }
        #endregion 

        #region InsertF_DepositDealInfoEntity继承接口 IF_DepositDealInfoService
        /// <summary>
        /// 插入对象InsertF_DepositDealInfoEntity 继承接口 IF_DepositDealInfoService
        /// </summary>
        public virtual F_DepositDealInfoEntity InsertF_DepositDealInfoEntity(F_DepositDealInfoEntity item)
        {
            try
            {
                // A scope is opened here only when the caller has not already set one on dac.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                        fDepositDealInfoDbo.InsertF_DepositDealInfoEntity(item);
                        scope.Complete();
                        // Returns the caller's own item instance, so any values the DBO writes
                        // onto it during the insert are visible to the caller.
                        return item;
                    }
                }
                else
                {
                    F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                    fDepositDealInfoDbo.InsertF_DepositDealInfoEntity(item);
                    // Inside an existing scope, the insert is not completed here, and the item is
                    // returned straight away.
                    return item;
                } 
            }
            catch (Exception ex)
            {
                CommonException comEx = new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
                throw comEx;
            }
        }
        #endregion 

        #region UpdateF_DepositDealInfoEntity继承接口 IF_DepositDealInfoService
        /// <summary>
        /// 更新对象UpdateF_DepositDealInfoEntity 继承接口 IF_DepositDealInfoService
        /// </summary>
        public virtual void UpdateF_DepositDealInfoEntity(F_DepositDealInfoEntity item)
        { 
            try
            {
                // Update follows the same rule: it opens and completes its own scope only when dac
                // has none.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                        fDepositDealInfoDbo.UpdateF_DepositDealInfoEntity(item);
                        // Complete runs only after a successful update; a throw leaves the scope
                        // uncompleted when it is disposed.
                        scope.Complete();
                    }
                }
                else
                {
                    F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                    fDepositDealInfoDbo.UpdateF_DepositDealInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                // Update failures are wrapped at Error level like the other operations.
                CommonException comEx = new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
                throw comEx;
            }
        }
        #endregion 

        #region GetF_DepositDealInfoCollection继承接口 IF_DepositDealInfoService
        /// <summary>
        /// 获取对象类F_DepositDealInfo的集合 继承接口 IF_DepositDealInfoService
        /// </summary>
        public virtual List<F_DepositDealInfoEntity> GetF_DepositDealInfoCollection(Dictionary<string,object> args)
        {
            try
            {
                // Both branches below replace this empty list with the DBO result, so the value
                // returned is always what the DBO produced.
                List<F_DepositDealInfoEntity> list = new List<F_DepositDealInfoEntity>();
                
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                        // The args dictionary is passed through unchanged, and its keys are
                        // interpreted only by the DBO.
                        list = fDepositDealInfoDbo.GetF_DepositDealInfoCollection(args);
                        scope.Complete();
                    } 
                }
                else
                {
                    F_DepositDealInfoDBO fDepositDealInfoDbo = new F_DepositDealInfoDBO(this.dac);
                    list = fDepositDealInfoDbo.GetF_DepositDealInfoCollection(args);
                }
                // The list is returned after the scope block has ended, so in the own-scope branch
                // Complete has already run.
                return list;
            }
            catch (Exception ex)
            {
                // Query failures are wrapped and rethrown at Error level, and no partial list is
                // returned.
                CommonException comEx = new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
                throw comEx;
            }
        }
        #endregion 
    }
}
