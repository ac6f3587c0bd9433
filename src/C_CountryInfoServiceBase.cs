/*
 * Wraps each C_CountryInfoDBO operation in a scope and error policy. Every method builds a new
 * C_CountryInfoDBO on the shared dac. When dac.Scope is already set, the call runs inside the
 * caller's scope; otherwise the method opens its own CommonScope and calls Complete only after the
 * DBO call returns. Any exception is rethrown as a CommonException at the DataService level. The
 * ByID methods build a stub entity from the ID and route through the item-based methods.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    using BelriFen.FrameWork.Common;
    using BusinessEntity;
    using BusinessInterface;
    using BelriFen.FrameWork.DAService;

    /// <summary>
    /// C_CountryInfoService的基类
    /// </summary>
    public class C_CountryInfoServiceBase:BusinessObject,IC_CountryInfoServiceBase
    {
        /// <summary>
        /// 根据实体ID获取实体对象
        /// </summary>
        /// <param name="entityID">实体ID</param>
        /// <returns>实体对象</returns>
        public virtual C_CountryInfoEntity GetC_CountryInfoEntityByID(string entityID)
        {
            C_CountryInfoEntity item = new C_CountryInfoEntity();
            item.EntityID = entityID;
            // Returns what GetC_CountryInfoEntity hands back, which is this same stub object.
            return this.GetC_CountryInfoEntity(item);
        }

        /// <summary>
        /// 获取实体对象
        /// </summary>
        /// <param name="item">传入的实体对象</param>
        /// <returns>实体对象</returns>
        public virtual C_CountryInfoEntity GetC_CountryInfoEntity(C_CountryInfoEntity item)
        {
            try
            {
                // When an outer scope is active, the read joins it and Complete is not called
                // here, leaving that call to whoever owns the scope.
                if (dac.Scope != null)
                {
                    new C_CountryInfoDBO(dac).GetC_CountryInfoEntity(item);
                    return item;
                }
                else
                {
                    // Otherwise a scope is opened for this call alone. Returning inside the using
                    // block still runs Complete first and disposes the scope on exit. If the DBO
                    // call throws, Complete is skipped and the scope is disposed without it.
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new C_CountryInfoDBO(dac).GetC_CountryInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
               // The wrapping also covers failures raised by the scope itself, so callers see
               // CommonException rather than provider exceptions.
               throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DataService);
            }
        }

        /// <summary>
        /// 根据实体ID删除实体对象
        /// </summary>
        /// <param name="entityID">实体ID</param>
        public virtual void RemoveC_CountryInfoEntityByID(string entityID)
        {
            C_CountryInfoEntity item = new C_CountryInfoEntity();
            item.EntityID = entityID;
            RemoveC_CountryInfoEntity(item);
        }

        /// <summary>
        /// 删除实体对象
        /// </summary>
        /// <param name="item">待删除的实体对象</param>
        public virtual void RemoveC_CountryInfoEntity(C_CountryInfoEntity item)
        {
            try
            {
                // Same scope rule as the read: join an outer scope, or open, complete and dispose
                // one.
                if (dac.Scope != null)
                {
                    new C_CountryInfoDBO(dac).RemoveC_CountryInfoEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new C_CountryInfoDBO(dac).RemoveC_CountryInfoEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DataService);
            }
        }

        /// <summary>
        /// 插入实体对象
        /// </summary>
        /// <param name="item">待插入的实体对象</param>
        /// <returns>返回更新后的实体对象</returns>
        public virtual C_CountryInfoEntity InsertC_CountryInfoEntity(C_CountryInfoEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new C_CountryInfoDBO(dac).InsertC_CountryInfoEntity(item);
                    // The item is returned as passed in, so any changes the DBO insert made to it
                    // reach the caller through this reference.
                    return item; 
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new C_CountryInfoDBO(dac).InsertC_CountryInfoEntity(item);
                        scope.Complete();
                        return item;                        
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DataService);
            }
        }
        
        /// <summary>
        /// 更新实体对象
        /// </summary>
        /// <param name="item">待更新的实体对象</param>
        public virtual void UpdateC_CountryInfoEntity(C_CountryInfoEntity item)
        {
            try
            {
                // Same scope rule again for update: Complete runs only when this method owns the
                // scope.
                if (dac.Scope != null)
                {
                    new C_CountryInfoDBO(dac).UpdateC_CountryInfoEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new C_CountryInfoDBO(dac).UpdateC_CountryInfoEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DataService);
            }
        }

        /// <summary>
        /// 根据传入参数查询实体对象集合
        /// </summary>
        /// <param name="args">传入的参数集</param>
        /// <returns>实体视图的集合</returns>
        public virtual List<C_CountryInfoEntity> GetC_CountryInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                List<C_CountryInfoEntity> itemList = new List<C_CountryInfoEntity>();

                if (dac.Scope != null)
                {
                    // Inside an outer scope, the DBO's list is returned directly.
                    return new C_CountryInfoDBO(dac).GetC_CountryInfoCollection(args);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // Otherwise the list is captured inside the using block and returned only
                        // after the scope has been completed and disposed.
                        itemList = new C_CountryInfoDBO(dac).GetC_CountryInfoCollection(args);
                        scope.Complete();
                    }

                    return itemList;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DataService);
            }
        }
    }
}
