/*
 * Provides get, remove, insert, update and list for D_CollectInfoEntity by creating a
 * D_CollectInfoDBO over the inherited dac on every call. A method opens its own CommonScope only
 * when dac.Scope is null, and completes it after the DBO returns. When a scope already exists, the
 * method runs inside it without completing anything. Failures of any kind are rethrown as
 * CommonException with EnumExceptionLevel.Normal. The DBO chooses the Oracle or SQL Server
 * procedure from dac.conn, so this layer contains no provider-specific code.
 */
using System;
using System.Collections.Generic;

using static BelriFen.FrameWork.Common.CommonDeclare;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;




namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_CollectInfo的服务类
    /// 版 本 号：Version 1.0
    /// 功能描述：
    /// 	(1)构造函数
    /// 	(2)得到某个实体
    /// 	(3)删除某个实体
    /// 	(4)插入某个实体
    /// 	(5)修改某个实体
    /// 	(6)得到实体列表
    /// </summary>
    public class D_CollectInfoServiceBase : BusinessObject, ID_CollectInfoServiceBase
    {
        #region 成员方法

        #region 得到D_CollectInfoEntity
        /// <summary>
        /// 得到D_CollectInfoEntity
        /// </summary>
        /// <param name="entityID">实体ID</param>
        /// <returns>返回D_CollectInfoEntity实体</returns>
        public virtual D_CollectInfoEntity GetD_CollectInfoEntityByID(string entityID)
        {
            // Only EntityID is set; the entity overload does the lookup and the scope handling.
            D_CollectInfoEntity item = new D_CollectInfoEntity();
            item.EntityID = entityID;

            // The result is item itself, handed back by the overload after the DBO has acted on
            // it.
            return this.GetD_CollectInfoEntity(item);
        }

        /// <summary>
        /// 得到D_CollectInfoEntity
        /// </summary>
        /// <param name="item">D_CollectInfoEntity</param>
        /// <returns>D_CollectInfoEntity</returns>
        public virtual D_CollectInfoEntity GetD_CollectInfoEntity(D_CollectInfoEntity item)
        {
            try
            {
                // A null Scope means this call owns a new scope. A non-null Scope means a caller
                // already opened one and keeps control of its completion.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_CollectInfoDBO(dac).GetD_CollectInfoEntity(item);
                        // Complete runs only after the DBO returns normally; if the lookup throws,
                        // the using block disposes the scope without it.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new D_CollectInfoDBO(dac).GetD_CollectInfoEntity(item);
                    return item;
                }
            }
            catch (Exception exceptionObject)
            {
                // The caught exception is passed to the CommonException constructor, so the cause
                // travels with the rethrown exception.
                throw new CommonException(exceptionObject, EnumExceptionLevel.Normal);
            }
        }
        #endregion

        #region 通过某个实体，删除某个实体
        /// <summary>
        /// 通过某个实体，删除某个实体
        /// </summary>
        /// <param name="entityID">ID</param>
        public virtual void RemoveD_CollectInfoEntityByID(string entityID)
        {
            D_CollectInfoEntity item = new D_CollectInfoEntity();
            item.EntityID = entityID;

            this.RemoveD_CollectInfoEntity(item);
        }

        /// <summary>
        /// 通过某个实体，删除某个实体
        /// </summary>
        /// <param name="item">D_CollectInfoEntity</param>
        public virtual void RemoveD_CollectInfoEntity(D_CollectInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_CollectInfoDBO(dac).RemoveD_CollectInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    // Nested path: the delete runs in the caller's scope, and this method never
                    // calls Complete on it.
                    new D_CollectInfoDBO(dac).RemoveD_CollectInfoEntity(item);
                }
            }
            catch (Exception exceptionObject)
            {
                throw new CommonException(exceptionObject, EnumExceptionLevel.Normal);
            }
        }
        #endregion

        #region 通过某个实体，插入某个实体
        /// <summary>
        /// 通过某个实体，插入某个实体
        /// </summary>
        /// <param name="item">D_CollectInfoEntity</param>
        /// <returns>D_CollectInfoEntity</returns>
        public virtual D_CollectInfoEntity InsertD_CollectInfoEntity(D_CollectInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The caller's item goes to the DBO insert and the same object comes back,
                        // carrying whatever the DBO set on it.
                        new D_CollectInfoDBO(dac).InsertD_CollectInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new D_CollectInfoDBO(dac).InsertD_CollectInfoEntity(item);
                    return item;
                }
            }
            catch (Exception exceptionObject)
            {
                throw new CommonException(exceptionObject, EnumExceptionLevel.Normal);
            }
        }
        #endregion

        #region 通过某个实体，修改某个实体
        /// <summary>
        /// 通过某个实体，修改某个实体
        /// </summary>
        /// <param name="item">D_CollectInfoEntity</param>
        public virtual void UpdateD_CollectInfoEntity(D_CollectInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // Update reports success only by returning; no row count or result is
                        // passed back.
                        new D_CollectInfoDBO(dac).UpdateD_CollectInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new D_CollectInfoDBO(dac).UpdateD_CollectInfoEntity(item);
                }
            }
            catch (Exception exceptionObject)
            {
                throw new CommonException(exceptionObject, EnumExceptionLevel.Normal);
            }
        }
        #endregion

        #region 获得D_CollectInfoCollection
        /// <summary>
        /// 获得D_CollectInfoCollection
        /// </summary>
        /// <param name="args">查询条件</param>
        /// <returns>实体列表</returns>
        public virtual List<D_CollectInfoEntity> GetD_CollectInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list is overwritten on both branches, so callers get the DBO's list,
                // or null if the DBO returns null.
                List<D_CollectInfoEntity> items = new List<D_CollectInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        items = new D_CollectInfoDBO(dac).GetD_CollectInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    // args passes through untouched; this layer adds no conditions of its own.
                    items = new D_CollectInfoDBO(dac).GetD_CollectInfoCollection(args);
                }
                // Returned after any scope this call owns has been completed and disposed.
                return items;
            }
            catch (Exception exceptionObject)
            {
                throw new CommonException(exceptionObject, EnumExceptionLevel.Normal);
            }
        }
        #endregion

        #endregion
    }
}
