/*
 * Wraps each message-deal data-access call in a CommonScope when none is open and turns failures
 * into CommonException. Every method builds an E_MessageDealInfoDBO on the service's own dac, so
 * both layers share one connection and one scope. When dac.Scope is null, the method opens a
 * CommonScope, runs the call and calls Complete. When a scope already exists, the call runs inside
 * it and Complete is not called here. The by-ID methods only build an entity holding the ID and
 * pass it to the item-based methods.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_MessageDealInfoServiceBase : BusinessObject, IE_MessageDealInfoServiceBase
    {
        /// <summary>
        /// 根据实体ID查询E_MessageDealInfoEntity
        /// </summary>
        /// <param name="entityID"></param>
        public virtual E_MessageDealInfoEntity GetE_MessageDealInfoEntityByID(string entityID)
        {
             // This returns what the item-based get returns, which is this same instance.
             E_MessageDealInfoEntity item = new E_MessageDealInfoEntity();
             item.EntityID = entityID;
            return this.GetE_MessageDealInfoEntity(item);
        }
        /// <summary>
        /// 查询 E_MessageDealInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual E_MessageDealInfoEntity GetE_MessageDealInfoEntity(E_MessageDealInfoEntity item)
        {
            try
            {
                 E_MessageDealInfoDBO d = new E_MessageDealInfoDBO(this.dac);
                // With no open scope, the call gets its own scope, which Complete marks done
                // before the return; if the DBO call throws, Complete is never reached and the
                // using block disposes the scope without it.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        d.GetE_MessageDealInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                // Inside an existing scope, the call runs directly and Complete is not called on
                // that scope.
                d.GetE_MessageDealInfoEntity(item);
                return item;
            }
            catch (Exception e)
            {
                // Failures from the DBO call or from disposing the scope are both inside the try,
                // so callers get a CommonException built from the original exception with level 高,
                // not a provider exception.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.高);
            }
        }
        /// <summary>
        /// 删除一个E_MessageDealInfoEntity
        /// </summary>
        /// <param name="entityID"></param>
        public virtual void RemoveE_MessageDealInfoEntityByID(string entityID)
        {
             // Only EntityID is set, so the delete depends on the key alone.
             E_MessageDealInfoEntity item = new E_MessageDealInfoEntity();
             item.EntityID = entityID;
            this.RemoveE_MessageDealInfoEntity(item);
        }
        /// <summary>
        /// 删除一个E_MessageDealInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveE_MessageDealInfoEntity(E_MessageDealInfoEntity item)
        {
            try
            {
                 E_MessageDealInfoDBO d = new E_MessageDealInfoDBO(this.dac);
                // This follows the same scope rule as the get: its own scope is completed only on
                // success, and an existing scope is left without Complete.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        d.RemoveE_MessageDealInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    d.RemoveE_MessageDealInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.高);
            }
        }
        /// <summary>
        /// 插入 E_MessageDealInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual E_MessageDealInfoEntity InsertE_MessageDealInfoEntity(E_MessageDealInfoEntity item)
        {
            try
            {
                 // The method returns the same instance it received, not a new entity.
                 E_MessageDealInfoDBO d = new E_MessageDealInfoDBO(this.dac);
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        d.InsertE_MessageDealInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                d.InsertE_MessageDealInfoEntity(item);
                return item;
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.高);
            }
        }
        /// <summary>
        /// 修改 E_MessageDealInfoEntity
        /// </summary>
        /// <param name="item"></param>
        public virtual void UpdateE_MessageDealInfoEntity(E_MessageDealInfoEntity item)
        {
            try
            {
                 E_MessageDealInfoDBO d = new E_MessageDealInfoDBO(this.dac);
                // Update follows the same scope and exception handling as delete.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        d.UpdateE_MessageDealInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    d.UpdateE_MessageDealInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.高);
            }
        }
        /// <summary>
        /// 根据条件查询E_MessageDealInfoEntity集合
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<E_MessageDealInfoEntity> GetE_MessageDealInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                 // The empty list is only a placeholder; it is replaced whenever the DBO call
                 // returns, so a null result from that call is returned as null.
                 List<E_MessageDealInfoEntity> collection = new List<E_MessageDealInfoEntity>();
                 E_MessageDealInfoDBO d = new E_MessageDealInfoDBO(this.dac);
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        collection = d.GetE_MessageDealInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    collection = d.GetE_MessageDealInfoCollection(args);
                }
                return collection;
            }
            catch (Exception e)
            {
                // A query failure is wrapped the same way as the other operations.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.高);
            }
        }
    }
}
