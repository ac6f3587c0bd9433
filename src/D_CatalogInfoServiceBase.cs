/*
 * Provides get, remove, insert, update and list operations for D_CatalogInfoEntity by handing each
 * one to a new D_CatalogInfoDBO built over the inherited dac. Every delegating method follows the
 * same shape: when dac has no Scope yet, it opens a CommonScope around the DBO call and calls
 * Complete once that call returns. When a Scope already exists, it runs the DBO call inside it and
 * leaves completion to whoever opened it. Any exception, including the one a null dac raises, is
 * rethrown as a CommonException at EnumExceptionLevel.Normal. The ByID methods only build a bare
 * entity carrying the ID and forward to the entity overloads.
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
    /// D_CatalogInfo的服务类
    /// 版 本 号：Version 1.0
    /// 功能描述：
    /// 	(1)构造函数
    /// 	(2)得到某个实体
    /// 	(3)删除某个实体
    /// 	(4)插入某个实体
    /// 	(5)修改某个实体
    /// 	(6)得到实体列表
    /// </summary>
    public class D_CatalogInfoServiceBase : BusinessObject, ID_CatalogInfoServiceBase
    {
        #region 成员方法

        #region 得到D_CatalogInfoEntity
        /// <summary>
        /// 得到D_CatalogInfoEntity
        /// </summary>
        /// <param name="entityID">实体ID</param>
        /// <returns>返回D_CatalogInfoEntity实体</returns>
        public virtual D_CatalogInfoEntity GetD_CatalogInfoEntityByID(string entityID)
        {
            // Only EntityID is set; the other properties keep whatever the D_CatalogInfoEntity
            // constructor gives them until the DBO call acts on the object.
            D_CatalogInfoEntity item = new D_CatalogInfoEntity();
            item.EntityID = entityID;

            // The overload returns this same item object, so the caller receives the instance
            // built here.
            return this.GetD_CatalogInfoEntity(item);
        }

        /// <summary>
        /// 得到D_CatalogInfoEntity
        /// </summary>
        /// <param name="item">D_CatalogInfoEntity</param>
        /// <returns>D_CatalogInfoEntity</returns>
        public virtual D_CatalogInfoEntity GetD_CatalogInfoEntity(D_CatalogInfoEntity item)
        {
            try
            {
                // A null Scope means no caller has opened one on this dac, so this call owns the
                // scope it creates. Otherwise the call joins the existing scope and leaves
                // Complete to the code that opened it.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_CatalogInfoDBO(dac).GetD_CatalogInfoEntity(item);
                        // Complete is reached only if the DBO call did not throw; on an exception,
                        // control leaves the using block and the scope is disposed without it.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new D_CatalogInfoDBO(dac).GetD_CatalogInfoEntity(item);
                    return item;
                }
            }
            catch (Exception exceptionObject)
            {
                // The original exception goes into the CommonException constructor, so callers see
                // one exception type whether the scope, the DBO or a null dac failed.
                throw new CommonException(exceptionObject, EnumExceptionLevel.Normal);
            }
        }
        #endregion

        #region 通过某个实体，删除某个实体
        /// <summary>
        /// 通过某个实体，删除某个实体
        /// </summary>
        /// <param name="entityID">ID</param>
        public virtual void RemoveD_CatalogInfoEntityByID(string entityID)
        {
            D_CatalogInfoEntity item = new D_CatalogInfoEntity();
            item.EntityID = entityID;

            this.RemoveD_CatalogInfoEntity(item);
        }

        /// <summary>
        /// 通过某个实体，删除某个实体
        /// </summary>
        /// <param name="item">D_CatalogInfoEntity</param>
        public virtual void RemoveD_CatalogInfoEntity(D_CatalogInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_CatalogInfoDBO(dac).RemoveD_CatalogInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    // Nested path: the delete runs in the caller's scope and nothing here calls
                    // Complete.
                    new D_CatalogInfoDBO(dac).RemoveD_CatalogInfoEntity(item);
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
        /// <param name="item">D_CatalogInfoEntity</param>
        /// <returns>D_CatalogInfoEntity</returns>
        public virtual D_CatalogInfoEntity InsertD_CatalogInfoEntity(D_CatalogInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The caller's own item goes to the DBO and the same object is returned
                        // after Complete, so any values the DBO sets on it reach the caller.
                        new D_CatalogInfoDBO(dac).InsertD_CatalogInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new D_CatalogInfoDBO(dac).InsertD_CatalogInfoEntity(item);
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
        /// <param name="item">D_CatalogInfoEntity</param>
        public virtual void UpdateD_CatalogInfoEntity(D_CatalogInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // Update returns nothing; success shows only as the absence of an
                        // exception.
                        new D_CatalogInfoDBO(dac).UpdateD_CatalogInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new D_CatalogInfoDBO(dac).UpdateD_CatalogInfoEntity(item);
                }
            }
            catch (Exception exceptionObject)
            {
                throw new CommonException(exceptionObject, EnumExceptionLevel.Normal);
            }
        }
        #endregion

        #region 获得D_CatalogInfoCollection
        /// <summary>
        /// 获得D_CatalogInfoCollection
        /// </summary>
        /// <param name="args">查询条件</param>
        /// <returns>实体列表</returns>
        public virtual List<D_CatalogInfoEntity> GetD_CatalogInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is replaced by the DBO result on both branches, so the method
                // returns exactly what the DBO produced, null included.
                List<D_CatalogInfoEntity> items = new List<D_CatalogInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        items = new D_CatalogInfoDBO(dac).GetD_CatalogInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    items = new D_CatalogInfoDBO(dac).GetD_CatalogInfoCollection(args);
                }
                // Returned after the using block closes, so in the owned-scope case the scope is
                // already completed and disposed.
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
