/*
 * Wraps each badge data-access call in a CommonScope unless dac already has one, and turns any
 * exception into a CommonException at level 1. Each method builds a new E_BadgeInfoDBO over the
 * same dac and calls its matching method. It returns the entity it was given, the list it got
 * back, or nothing. When dac.Scope is null the method opens the scope itself and completes it
 * after the call. When a scope is already open, the call joins it and leaves completion to whoever
 * opened it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// 业务服务层
    ///</summary>
    public class E_BadgeInfoServiceBase : BusinessObject, IE_BadgeInfoServiceBase
    {
        #region 主键查询

        /// <summary>
        /// 徽章记录实体
        /// </summary>
        /// <param name="entityID">主键</param>
        /// <returns>返回徽章记录实体</returns>
        public virtual E_BadgeInfoEntity GetE_BadgeInfoEntityByID(String entityID)
        {
            // The entity returned is this new object, carrying the key and whatever the lookup
            // filled in.
            E_BadgeInfoEntity item = new E_BadgeInfoEntity();
            item.EntityID = entityID;
            return this.GetE_BadgeInfoEntity(item);
        }

        /// <summary>
        /// 徽章记录实体
        /// </summary>
        /// <param name="item">实体集，包含了键名和键值</param>
        /// <returns>徽章记录实体</returns>
        public virtual E_BadgeInfoEntity GetE_BadgeInfoEntity(E_BadgeInfoEntity item)
        {
            // Everything in the try, including creating the scope, is caught below, so callers
            // only ever see a CommonException from this method.
            try
            {
                // A null Scope means no caller has opened one, so this method owns the scope for
                // just this call.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {

                        // A fresh E_BadgeInfoDBO is built per call, rebuilding all its mapping
                        // tables. It shares this service's dac, the same object the scope was
                        // created from.
                        new E_BadgeInfoDBO(dac).GetE_BadgeInfoEntity(item);

                        // Complete is reached only if the read returned normally. If it throws,
                        // the using block disposes the scope without Complete, and the exception
                        // goes to the catch below.
                        scope.Complete();

                        // Returning inside the using block still disposes the scope after Complete
                        // has run.
                        return item;
                    }
                }
                else
                {
                    // An outer scope exists, so the call joins it and no Complete is issued here.
                    new E_BadgeInfoDBO(dac).GetE_BadgeInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                // The original exception is passed in as ex, and every failure is reported at
                // audition level 1.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ExceptionAuditionLevel_1);

            }
        }
        #endregion

        #region 删除,插入,更新

        /// <summary>
        /// 删除徽章记录实体
        /// </summary>
        /// <param name="entityID">主键</param>
        /// <remarks>
        /// <para>[删除徽章记录实体]</para>
        /// <para>按主键删除实体</para>
        /// </remarks>
        public virtual void RemoveE_BadgeInfoEntityByID(String entityID)
        {
            // The entity carries only the key, and the delete goes through the virtual
            // RemoveE_BadgeInfoEntity.
            E_BadgeInfoEntity item = new E_BadgeInfoEntity();
            item.EntityID = entityID;
            RemoveE_BadgeInfoEntity(item);
        }


        /// <summary>
        /// 删除徽章记录实体
        /// </summary>
        /// <param name="item">包含主键的徽章记录实体</param>
        /// <remarks>
        /// <para>[删除徽章记录实体]</para>
        /// <para>按主键删除实体</para>
        /// </remarks>
        public virtual void RemoveE_BadgeInfoEntity(E_BadgeInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_BadgeInfoDBO(dac).RemoveE_BadgeInfoEntity(item);
                        // The delete counts as finished only if Complete is reached. A failure
                        // skips it and is rethrown as a CommonException.
                        scope.Complete();
                    }
                }
                else
                {
                    // Inside a caller's scope, the delete is committed or abandoned with the rest
                    // of that caller's work.
                    new E_BadgeInfoDBO(dac).RemoveE_BadgeInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ExceptionAuditionLevel_1);

            }
        }

        /// <summary>
        /// 插入徽章记录实体
        /// </summary>
        /// <param name="item">徽章记录实体</param>
        /// <remarks>
        /// <para>[插入徽章记录实体]</para>
        /// <para>将相应实体插入数据库,返回该实体</para>
        /// </remarks>
        public virtual E_BadgeInfoEntity InsertE_BadgeInfoEntity(E_BadgeInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The same instance passed in is returned on both branches, so callers can
                        // keep using their own reference.
                        new E_BadgeInfoDBO(dac).InsertE_BadgeInfoEntity(item);

                        scope.Complete();

                        return item;
                    }
                }
                else
                {
                    new E_BadgeInfoDBO(dac).InsertE_BadgeInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ExceptionAuditionLevel_1);

            }
        }

        /// <summary>
        /// 更新徽章记录实体
        /// </summary>
        /// <remarks>
        /// <para>[更新徽章记录实体]</para>
        /// <para>按照主键更新相应实体</para>
        /// </remarks>
        public virtual void UpdateE_BadgeInfoEntity(E_BadgeInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_BadgeInfoDBO(dac).UpdateE_BadgeInfoEntity(item);

                        // As with delete, a failed update skips Complete before the scope is
                        // disposed.
                        scope.Complete();
                    }
                }
                else
                {
                    new E_BadgeInfoDBO(dac).UpdateE_BadgeInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ExceptionAuditionLevel_1);

            }
        }

        #endregion


        #region 集合获取
        /// <summary>
        /// 根据参数获取徽章记录实体集
        /// </summary>
        /// <param name="args">主参数集，键名需要匹配映射数据结构的属性名</param>
        /// <returns>徽章记录实体集</returns>
        public virtual List<E_BadgeInfoEntity> GetE_BadgeInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                List<E_BadgeInfoEntity> badgeList = new List<E_BadgeInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {

                        // This dispatches to E_BadgeInfoDBO's override, so an args dictionary
                        // holding "badgeList" selects the per-customer procedure and loses that
                        // key.
                        badgeList = new E_BadgeInfoDBO(dac).GetE_BadgeInfoCollection(args);

                        scope.Complete();
                    }
                }
                else
                {
                    badgeList = new E_BadgeInfoDBO(dac).GetE_BadgeInfoCollection(args);
                }
                // The list comes straight from the data layer, and both branches return it the
                // same way.
                return badgeList;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.ExceptionAuditionLevel_1);

            }
        }
        #endregion

    }
}
