/*
 * Wraps each A_JoinActivityDBO operation in a unit of work. If the shared DataAccess has no Scope
 * yet, the method opens a CommonScope, runs the call and marks it complete; if a Scope already
 * exists, the call simply joins it. A new DBO is built on dac for every call, so no DBO state
 * carries over between calls. Any exception, including one from the DBO, is rethrown as a
 * CommonException built from the original at Normal level.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// A_JoinActivity服务类基类
    /// 文件名：A_JoinActivityServiceBase.cs
    /// 功能描述：服务类。
    /// </summary>
    public class A_JoinActivityServiceBase : BusinessObject, IA_JoinActivityServiceBase
    {
        #region 数据访问基础函数
        /// <summary>
        /// 读取对象
        /// </summary>
        /// <param name="entityID">要读取的对象的标识</param>
        public virtual A_JoinActivityEntity GetA_JoinActivityEntityByID(string entityID)
        {
            // Only the key is set. GetA_JoinActivityEntity passes this object to the DBO and
            // returns the same reference.
            A_JoinActivityEntity item = new A_JoinActivityEntity();
			item.EntityID = entityID;
            return GetA_JoinActivityEntity(item);
        }

        /// <summary>
        /// 读取对象
        /// </summary>
        /// <param name="item">要读取的对象</param>
        public virtual A_JoinActivityEntity GetA_JoinActivityEntity(A_JoinActivityEntity item)
        {
            try
            {
                // A null Scope means no caller has started a unit of work, so this method opens
                // its own. When a caller's Scope is active, completing it is left to that caller.
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new A_JoinActivityDBO(dac).GetA_JoinActivityEntity(item);
                        // Complete runs only after the DBO call returns, so an exception skips it
                        // before the using block disposes the scope.
                        sc.Complete();

                        // item is the same object passed in. Returning from inside the using block
                        // still disposes the scope.
                        return item;
                    }
                }
                else
                {
                    // Inside a caller's Scope the DBO runs directly, with no new CommonScope and
                    // no Complete call here.
                    new A_JoinActivityDBO(dac).GetA_JoinActivityEntity(item);

                    return item;
                }
            }
            catch (Exception e)
            {
                // Every failure, whether from creating the scope or from the database call, leaves
                // this method as a CommonException with level Normal.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="entityID">要删除的对象的标识</param>
        public virtual void RemoveA_JoinActivityEntityByID(string entityID)
        {
            A_JoinActivityEntity item = new A_JoinActivityEntity();
			item.EntityID = entityID;
            // The delete works from the key alone, following the same scope rule as the entity
            // overload.
            RemoveA_JoinActivityEntity(item);
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="item">要删除的对象</param>
        public virtual void RemoveA_JoinActivityEntity(A_JoinActivityEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new A_JoinActivityDBO(dac).RemoveA_JoinActivityEntity(item);
                        // As in the read, Complete is skipped if the delete throws.
                        sc.Complete();
                    }
                }
                else
                {
                    new A_JoinActivityDBO(dac).RemoveA_JoinActivityEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="item">要添加的对象</param>
        public virtual A_JoinActivityEntity InsertA_JoinActivityEntity(A_JoinActivityEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new A_JoinActivityDBO(dac).InsertA_JoinActivityEntity(item);
                        sc.Complete();

                        // The insert returns the caller's own item rather than a new entity.
                        return item;
                    }
                }
                else
                {
                    new A_JoinActivityDBO(dac).InsertA_JoinActivityEntity(item);

                    return item;
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
        /// <summary>
        /// 更新对象
        /// </summary>
        /// <param name="item">要更新的对象</param>
        public virtual void UpdateA_JoinActivityEntity(A_JoinActivityEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new A_JoinActivityDBO(dac).UpdateA_JoinActivityEntity(item);
                        // Complete is reached only when the update call returns without throwing.
                        sc.Complete();
                    }
                }
                else
                {
                    new A_JoinActivityDBO(dac).UpdateA_JoinActivityEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="args">查询条件</param>
        public virtual List<A_JoinActivityEntity> GetA_JoinActivityCollection(Dictionary<string, object> args)
        {
            try
            {
                List<A_JoinActivityEntity> entities = new List<A_JoinActivityEntity>();

                // The list created above is replaced by whatever the DBO returns, so the caller
                // receives that list object.
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        entities = new A_JoinActivityDBO(dac).GetA_JoinActivityCollection(args);
                        sc.Complete();
                    }
                }
                else
                {
                    entities = new A_JoinActivityDBO(dac).GetA_JoinActivityCollection(args);
                }
                return entities;
            }
            catch (Exception e)
            {
                // Collection queries report failures the same way as single-entity calls, as a
                // CommonException with level Normal.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Normal);
            }
        }
        #endregion
    }
}
