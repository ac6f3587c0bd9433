/*
 * Wraps each contract-info data operation in the framework's scope handling and error wrapping,
 * then delegates to a new E_ContractInfoDBO built over the shared dac. Every method first checks
 * dac.Scope. When no scope is open, it creates a CommonScope around dac, runs the DBO call and
 * calls Complete. When a scope is already open, it runs the DBO call directly and leaves
 * completion to whoever opened that scope. Any exception is rethrown as a CommonException at Error
 * level, and the ById methods build a key-only entity and route through the entity-taking virtual
 * methods.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix .BusinessInterface ;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Service类:E_ContractInfoServiceBase
    /// 对象表:E_ContractInfo
    /// 说明: 合同信息
    /// 生成日期:2016/11/22 14:34:54
    /// </summary>
    public class E_ContractInfoServiceBase : BusinessObject, IE_ContractInfoServiceBase
    {
        #region E_ContractInfoEntity GetE_ContractInfoEntityByID(string entityID )
        /// <summary>
        /// 获取实体对象
        /// </summary>		
        /// <param name="entityID">对象主键</param>
        /// <returns>返回E_ContractInfoEntity实体对象</returns>
        public virtual E_ContractInfoEntity GetE_ContractInfoEntityByID(string entityID)
        {
            E_ContractInfoEntity item = new E_ContractInfoEntity();
            item.EntityID = entityID;
            // This goes through the virtual GetE_ContractInfoEntity, so a subclass override also
            // changes lookups by ID; through E_ContractInfoDBO the fetch runs the contract-type
            // statement.
            return this.GetE_ContractInfoEntity(item);
        }
        #endregion
        #region public virtual E_ContractInfoEntity GetE_ContractInfoEntity(E_ContractInfoEntity item)
        public virtual E_ContractInfoEntity GetE_ContractInfoEntity(E_ContractInfoEntity item)
        {
            try
            {
                // Only the method that opens the CommonScope calls Complete. Calls made while a
                // caller's scope is open never call Complete on it.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_ContractInfoDBO(this.dac).GetE_ContractInfoEntity(item);
                        // Complete is reached only after the DBO call returns. If that call
                        // throws, the using block disposes the scope without Complete having been
                        // called.
                        scope.Complete();
                        // The caller's own item is returned, not a new instance.
                        return item;
                    }
                }
                else
                {
                    new E_ContractInfoDBO(this.dac).GetE_ContractInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Every failure in the try block, including one raised while creating the scope,
                // ends up here. Callers see a CommonException built from the original exception.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion
        #region void RemoveE_ContractInfoEntityByID(string entityID)
        /// <summary>
        /// 删除实体信息
        /// </summary>
        /// <param name="entityID">对象主键</param>
        public virtual void RemoveE_ContractInfoEntityByID(string entityID)
        {
            E_ContractInfoEntity item = new E_ContractInfoEntity();
            item.EntityID = entityID;
            // The entity carries only EntityID, so the delete statement receives just the key
            // value set here.
            this.RemoveE_ContractInfoEntity(item);
        }
        #endregion
        #region public virtual void RemoveE_ContractInfoEntity(BelriFen.Obrenix.BusinessEntity.E_ContractInfoEntity item)
        public virtual void RemoveE_ContractInfoEntity(BelriFen.Obrenix.BusinessEntity.E_ContractInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_ContractInfoDBO(dac).RemoveE_ContractInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    // Inside an existing scope the delete is not completed here; that is left to
                    // the outer scope's owner.
                    new E_ContractInfoDBO(dac).RemoveE_ContractInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion
        #region public virtual E_ContractInfoEntity InsertE_ContractInfoEntity(E_ContractInfoEntity item)
        /// <summary>
        /// 插入一实体对象
        /// </summary>		
        /// <param name="item">对象实体</param>
        /// <returns>返回E_ContractInfoEntity插入后的对象实体</returns>
        public virtual E_ContractInfoEntity InsertE_ContractInfoEntity(E_ContractInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new E_ContractInfoDBO(dac).InsertE_ContractInfoEntity(item);
                        scope.Complete();
                        // Returns the same item that was passed in, after the DBO's insert
                        // statement has run with it.
                        return item;
                    }
                }
                else
                {
                    new E_ContractInfoDBO(dac).InsertE_ContractInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion
        #region public virtual void UpdateE_ContractInfoEntity(BelriFen.Obrenix.BusinessEntity.E_ContractInfoEntity item)
        public virtual void UpdateE_ContractInfoEntity(BelriFen.Obrenix.BusinessEntity.E_ContractInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // On E_ContractInfoDBO this runs UpdateE_ContractInfoEntitySome, not the
                        // base class's UpdateByKey path.
                        new E_ContractInfoDBO(dac).UpdateE_ContractInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new E_ContractInfoDBO(dac).UpdateE_ContractInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion
        #region public virtual List<E_ContractInfoEntity> GetE_ContractInfoCollection(Dictionary<string, object> args)
        /// <summary>
        /// 获取实体对象集合
        /// </summary>		
        /// <returns>返回List<E_ContractInfoEntity>实体对象集合</returns>
        public virtual List<E_ContractInfoEntity> GetE_ContractInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list is only a starting value. On success it is replaced by the DBO's
                // result, so the caller gets whatever GetAllBySP returned after the cast.
                List<E_ContractInfoEntity> buffer = new List<E_ContractInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        buffer = new E_ContractInfoDBO(dac).GetE_ContractInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    buffer = new E_ContractInfoDBO(dac).GetE_ContractInfoCollection(args);
                }
                return buffer;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion

    }
}
