/*
 * Runs reads and writes of works price rule records through a new D_WorksPriceRuleDBO built on the
 * shared dac, wrapped in a CommonScope. Each method first checks dac.Scope. With no scope, it
 * opens one, runs the DBO call and calls Complete. With an existing scope, it runs the call inside
 * it and leaves Complete to whoever opened it. The ByID methods only build an entity holding the
 * key and forward it. Any exception is rethrown as a CommonException at Warning level.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_WorksPriceRuleServiceBase
        : BelriFen.FrameWork.DAService.BusinessObject
        , BelriFen.Obrenix.BusinessInterface.ID_WorksPriceRuleServiceBase
    {
		/// <summary>
		/// 根据主键查询作品价格规则表实体。
		/// </summary>
		/// <param name="entityID">主键值</param>
		/// <returns>作品价格规则表实体。</returns>
        public virtual D_WorksPriceRuleEntity GetD_WorksPriceRuleEntityByID(String entityID)
        {
            // Only EntityID is set, which meets the documented rule that the passed entity must
            // carry its key.
            D_WorksPriceRuleEntity item = new D_WorksPriceRuleEntity();
            item.EntityID = entityID;

            return this.GetD_WorksPriceRuleEntity(item);
        }

        /// <summary>
        /// 根据查询作品价格规则表实体。
        /// </summary>
        /// <param name="item">作品价格规则表实体（实体中需要赋主键）</param>
        /// <returns>作品价格规则表实体。</returns>
        public virtual D_WorksPriceRuleEntity GetD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item)
        {
            try
            {
                // A null Scope means no caller has opened one, so this call opens its own. A
                // non-null Scope belongs to an outer caller, and this method does not complete it.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))	//如果没有定义 CommonScope, 则创建系统默认的 CommonScope
                    {
						new D_WorksPriceRuleDBO(this.dac).GetD_WorksPriceRuleEntity(item);

                        // Complete runs only after the DBO call returns. If that call throws, the
                        // using block disposes the scope without Complete ever being called.
                        scope.Complete();
                        // The same instance passed in is returned; the DBO call's return value, if
                        // any, is not used.
                        return item;
                    }
                }
                else
                {
                    new D_WorksPriceRuleDBO(this.dac).GetD_WorksPriceRuleEntity(item);

                    return item;
                }
            }
            catch (Exception e)
            {
                // Every failure, whether from the DBO or the scope, reaches callers as a
                // CommonException that wraps the original, at Warning level.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warning);
            }
        }  
        /// <summary>
        /// 根据主键删除作品价格规则表。
        /// </summary>
        /// <param name="entityID">主键</param>
        public virtual void RemoveD_WorksPriceRuleEntityByID(String entityID)
        {
			D_WorksPriceRuleEntity item = new D_WorksPriceRuleEntity();
			item.EntityID = entityID;
			
			// Goes through RemoveD_WorksPriceRuleEntity, so removal by key gets the same scope
			// handling and exception wrapping.
			this.RemoveD_WorksPriceRuleEntity(item);
        }

        /// <summary>
        /// 根据删除作品价格规则表实体。
        /// </summary>
        /// <param name="item">作品价格规则表实体。</param>
        public virtual void RemoveD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))	//如果没有定义 CommonScope, 则创建系统默认的 CommonScope
                    {
						new D_WorksPriceRuleDBO(this.dac).RemoveD_WorksPriceRuleEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    new D_WorksPriceRuleDBO(this.dac).RemoveD_WorksPriceRuleEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warning);
            }
        }
        /// <summary>
        /// 添加作品价格规则表实体。
        /// </summary>
        /// <param name="item">作品价格规则表实体。</param>
        /// <returns>作品价格规则表实体。</returns>
        public virtual D_WorksPriceRuleEntity InsertD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))	//如果没有定义 CommonScope, 则创建系统默认的 CommonScope
                    {
						// The entity passed in is what comes back after the insert; nothing in
						// this method copies keys or values back from the DBO.
						new D_WorksPriceRuleDBO(this.dac).InsertD_WorksPriceRuleEntity(item);

                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new D_WorksPriceRuleDBO(this.dac).InsertD_WorksPriceRuleEntity(item);

                    return item;
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warning);
            }
        }
        /// <summary>
        /// 更新作品价格规则表实体。
        /// </summary>
        /// <param name="item">作品价格规则表实体。</param>
        public virtual void UpdateD_WorksPriceRuleEntity(D_WorksPriceRuleEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))	//如果没有定义 CommonScope, 则创建系统默认的 CommonScope
                    {
						new D_WorksPriceRuleDBO(this.dac).UpdateD_WorksPriceRuleEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    new D_WorksPriceRuleDBO(this.dac).UpdateD_WorksPriceRuleEntity(item);
                }
            }
            catch (Exception e)
            {
                // The same wrapping applies as in the other methods, so callers catch
                // CommonException for every operation here.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warning);
            }
        }
        /// <summary>
        /// 条件查询 作品价格规则表 集合。
        /// </summary>
        /// <param name="args">条件集合（可为 null）</param>
        /// <returns>作品价格规则表 集合。</returns>
        public virtual List<D_WorksPriceRuleEntity> GetD_WorksPriceRuleCollection(Dictionary<String, Object> args)
        {
            try
            {
                // This empty list is replaced by the DBO result in both branches. The method
                // therefore returns whatever the DBO returns, not this instance.
                List<D_WorksPriceRuleEntity> ret = new List<D_WorksPriceRuleEntity>();

                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))	//如果没有定义 CommonScope, 则创建系统默认的 CommonScope
                    {
                        // args may be null under the documented contract and is passed through
                        // unchanged.
                        ret = new D_WorksPriceRuleDBO(this.dac).GetD_WorksPriceRuleCollection(args);

                        scope.Complete();
                    }
                }
                else
                {
                    ret = new D_WorksPriceRuleDBO(this.dac).GetD_WorksPriceRuleCollection(args);
                }

                return ret;
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warning);
            }
        }

    }
}
