/*
 * Exposes role operations as a business service, each one delegating to a new S_RoleInfoDBO that
 * shares this object's dac. When dac.Scope is null the method opens a CommonScope around the call
 * and completes it afterwards; otherwise it runs inside the caller's existing scope and leaves
 * completion to that scope's owner. Any exception from either path is rethrown wrapped in a
 * CommonException at the Exception level, so callers catch that type. Methods taking an ID build
 * an entity with only EntityID set and pass it to the matching virtual entity method.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class S_RoleInfoServiceBase : BusinessObject, IS_RoleInfoServiceBase
    {
        #region ServiceMethod
        /// <summary>
        /// 得到S_RoleInfo个体
        /// </summary>
        /// <param name="entityID">实体ID</param>
        /// <returns>实体对象</returns>
        public virtual S_RoleInfoEntity GetS_RoleInfoEntityByID(string entityID)
        {
            S_RoleInfoEntity s_RoleInfoentity = new S_RoleInfoEntity();
            s_RoleInfoentity.EntityID = entityID;
            // The entity returned is the one created here after the data layer has filled it, not
            // a new instance.
            return GetS_RoleInfoEntity(s_RoleInfoentity);
        }
        public virtual S_RoleInfoEntity GetS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            try
            {
                //如果是服务器模式
                if (dac.Scope == null)
                {
                    // This method owns the scope it opens here and completes it itself; the DBO is
                    // built with the same dac the scope was created on.
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new S_RoleInfoDBO(dac).GetS_RoleInfoEntity(item);
                        // Complete is reached only when the DBO call returns normally; an
                        // exception leaves the using block first, so the scope is disposed without
                        // it.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new S_RoleInfoDBO(dac).GetS_RoleInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from both branches, including any raised while creating or disposing
                // CommonScope, end up here and are rethrown as CommonException.
                throw new FrameWork.Common.CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);
            }
        }
        /// <summary>
        /// 删除S_RoleInfo个体
        /// </summary>
        /// <param name="entityID">实体ID</param>
        public virtual void RemoveS_RoleInfoEntityByID(string entityID)
        {
            S_RoleInfoEntity s_RoleInfoentity = new S_RoleInfoEntity();
            s_RoleInfoentity.EntityID = entityID;
            // Going through the virtual entity method gives ID-based deletes the same scope
            // handling and exception wrapping.
            RemoveS_RoleInfoEntity(s_RoleInfoentity);
        }
        /// <summary>
        /// 删除S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void RemoveS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            try
            {
                //如果是服务器模式
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new S_RoleInfoDBO(dac).RemoveS_RoleInfoEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    new S_RoleInfoDBO(dac).RemoveS_RoleInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new FrameWork.Common.CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);
            }
        }
        /// <summary>
        /// 插入S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        /// <returns>实体对象</returns>
        public virtual S_RoleInfoEntity InsertS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            try
            {
                //如果是服务器模式
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The DBO sends the entity to one of three insert procedures depending on
                        // RoleName and RoleID; the same item is returned to the caller either way.
                        new S_RoleInfoDBO(dac).InsertS_RoleInfoEntity(item);

                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new S_RoleInfoDBO(dac).InsertS_RoleInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new FrameWork.Common.CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);
            }
        }

        /// <summary>
        /// 更新S_RoleInfo个体
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void UpdateS_RoleInfoEntity(S_RoleInfoEntity item)
        {
            try
            {
                //如果是服务器模式
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new S_RoleInfoDBO(dac).UpdateS_RoleInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new S_RoleInfoDBO(dac).UpdateS_RoleInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new FrameWork.Common.CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);
            }
        }

        /// <summary>
        /// 得到S_RoleInfo集合
        /// </summary>
        /// <param name="args">查询依据组键值对</param>
        /// <returns>S_RoleInfo集合</returns>
        public virtual List<S_RoleInfoEntity> GetS_RoleInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list is replaced by the DBO result in both branches; when args
                // contains PageIndex that result ends with the entity carrying the record count in
                // Remark.
                List<S_RoleInfoEntity> list = new List<S_RoleInfoEntity>();
                //如果是服务器模式
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        list = new S_RoleInfoDBO(dac).GetS_RoleInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    // Inside a caller's scope no Complete is issued here.
                    list = new S_RoleInfoDBO(dac).GetS_RoleInfoCollection(args);
                }
                return list;
            }
            catch (Exception ex)
            {
                throw new FrameWork.Common.CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);
            }
        }

        #endregion
    }
}
