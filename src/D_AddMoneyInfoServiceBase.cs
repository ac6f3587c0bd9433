/*
 * Wraps each add-money data operation in a transaction rule and a single exception type. Every
 * method tests dac.Scope. When it is null, the method opens a CommonScope on dac, runs a new
 * D_AddMoneyInfoDBO built on the same dac, and calls Complete. When a scope already exists, the
 * DBO call runs inside it with no new scope. Any exception is rethrown as CommonException, and the
 * ID-based methods build a key-only entity and delegate to the entity-based ones.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Transactions;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using System.Data.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    ///加价信息 Service基类
    /// </summary>
    public class D_AddMoneyInfoServiceBase : BusinessObject, ID_AddMoneyInfoServiceBase
    {

        #region 基本方法

        /// <summary>
        /// 获取一个D_AddMoneyInfoEntity的对象。
        /// </summary>
        /// <param name="entityID">对象的ID.</param>
        /// <returns>D_AddMoneyInfoEntity对象.</returns>
        public virtual D_AddMoneyInfoEntity GetD_AddMoneyInfoEntityByID(string entityID)
        {
            // The entity starts with only EntityID. The returned object is this same instance
            // after the DBO has worked on it.
            D_AddMoneyInfoEntity myEntity = new D_AddMoneyInfoEntity();
            myEntity.EntityID = entityID;
            return GetD_AddMoneyInfoEntity(myEntity);
        }

        /// <summary>
        /// 获取一个D_AddMoneyInfoEntity的对象。
        /// </summary>
        /// <param name="obj">要获取的D_AddMoneyInfoEntity类型对象.</param>
        /// <returns>D_AddMoneyInfoEntity对象.</returns>
        public virtual D_AddMoneyInfoEntity GetD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
        {
            try
            {
                // A null Scope means no caller has opened one, so this call opens its own. A
                // non-null Scope means an outer caller owns the scope, so the else branch leaves
                // completion to that caller.
                if (dac.Scope == null)
                {
                    // 开始事务
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // 执行数据库操作
                        new D_AddMoneyInfoDBO(dac).GetD_AddMoneyInfoEntity(item);
                        // 提交事务
                        scope.Complete();
                        // Complete runs only when the DBO call returns normally. If it throws, the
                        // using block disposes the scope without Complete and control goes to the
                        // catch below.
                        return item;
                    }
                }
                else
                {
                    // 执行数据库操作
                    new D_AddMoneyInfoDBO(dac).GetD_AddMoneyInfoEntity(item);
                    // Inside an outer scope, the item is returned without any Complete from this
                    // method.
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including one already of this type, is wrapped anew at level
                // EXCEPTION, with the original exception passed to the constructor.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION);
            }
        }
        /// <summary>
        /// 删除一个D_AddMoneyInfoEntity的对象
        /// </summary>
        /// <param name="entityID">对象的ID.</param>
        public virtual void RemoveD_AddMoneyInfoEntityByID(string entityID)
        {
            // Only EntityID is set, so the delete relies on that key alone.
            D_AddMoneyInfoEntity myEntity = new D_AddMoneyInfoEntity();
            myEntity.EntityID = entityID;
            RemoveD_AddMoneyInfoEntity(myEntity);
        }
        /// <summary>
        /// 删除一个D_AddMoneyInfoEntity的对象
        /// </summary>
        /// <param name="obj">要删除的对象.</param>
        public virtual void RemoveD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
        {
            try
            {
                // Same scope rule as the lookup: a new CommonScope is opened only when dac.Scope
                // is null.
                if (dac.Scope == null)
                {
                    // 开始事务
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // 执行数据库操作
                        new D_AddMoneyInfoDBO(dac).RemoveD_AddMoneyInfoEntity(item);
                        // 提交事务
                        scope.Complete();
                    }
                }
                else
                {
                    // 执行数据库操作
                    new D_AddMoneyInfoDBO(dac).RemoveD_AddMoneyInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION);
            }

        }

        /// <summary>
        /// 新建一个D_AddMoneyInfoEntity的对象。
        /// </summary>
        /// <param name="obj">要新建的对象，通过引用返回，新建后的Entity的值.</param>
        public virtual D_AddMoneyInfoEntity InsertD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
        {
            try
            {
                // The item goes through the derived DBO's insert, which adds the MoneyCode key
                // entry, and is returned whether or not a new scope was opened.
                if (dac.Scope == null)
                {
                    // 开始事务
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // 执行数据库操作
                        new D_AddMoneyInfoDBO(dac).InsertD_AddMoneyInfoEntity(item);
                        // 提交事务
                        scope.Complete();
                        // The insert returns the item it was given, so any values the insert
                        // writes back into it reach the caller.
                        return item;
                    }
                }
                else
                {
                    // 执行数据库操作
                    new D_AddMoneyInfoDBO(dac).InsertD_AddMoneyInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION);
            }
        }

        /// <summary>
        /// 更新一个D_AddMoneyInfoEntity的对象。
        /// </summary>
        /// <param name="obj">要更新的对象.</param>
        public virtual void UpdateD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
        {
            try
            {
                // The update follows the same two branches. It returns nothing, so the caller's
                // item is the only result.
                if (dac.Scope == null)
                {
                    // 开始事务
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // 执行数据库操作
                        new D_AddMoneyInfoDBO(dac).UpdateD_AddMoneyInfoEntity(item);
                        // 提交事务
                        scope.Complete();
                    }
                }
                else
                {
                    // 执行数据库操作
                    new D_AddMoneyInfoDBO(dac).UpdateD_AddMoneyInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION);
            }
        }

        /// <summary>
        /// 获取D_AddMoneyInfoEntity对象的集合。
        /// </summary>
        /// <returns>D_AddMoneyInfoEntity对象的集合.</returns>
        public virtual List<D_AddMoneyInfoEntity> GetD_AddMoneyInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is always replaced by the DBO result in one of the two branches
                // before it is returned.
                List<D_AddMoneyInfoEntity> list = new List<D_AddMoneyInfoEntity>();
                if (dac.Scope == null)
                {
                    // 开始事务
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // 执行数据库操作
                        list = new D_AddMoneyInfoDBO(dac).GetD_AddMoneyInfoCollection(args);
                        // 提交事务
                        scope.Complete();
                    }
                }
                else
                {
                    // 执行数据库操作
                    list = new D_AddMoneyInfoDBO(dac).GetD_AddMoneyInfoCollection(args);
                }

                // The list comes back after the scope, if one was opened here, has been completed
                // and disposed.
                return list;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION);
            }
        }
        #endregion
    }

}
