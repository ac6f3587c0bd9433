/*
 * Service layer for delivery records that wraps each D_ProjectDeliverInfoDBO call in a CommonScope
 * and a single exception type. Every operation follows the same pattern. If dac has no current
 * Scope, it opens a CommonScope on dac, runs a fresh DBO built on that same dac, and calls
 * Complete. If a Scope already exists, it calls the DBO directly and leaves completion to the code
 * that opened that scope. Any exception from either path is rethrown as a CommonException at
 * EnumExceptionLevel.Usually, and the ID-based methods build an entity holding only EntityID and
 * delegate to the entity-based ones.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using static BelriFen.FrameWork.Common.CommonDeclare;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_ProjectDeliverInfoServiceBase
    /// </summary>
    public class D_ProjectDeliverInfoServiceBase : BusinessObject, ID_ProjectDeliverInfoServiceBase
    {
		#region ID查询

        #region GetD_ProjectDeliverInfoEntityByID(string entityID) //按ID查询项目发货信息表

        /// <summary>
        /// 按ID查询项目发货信息表
        /// </summary>
        /// <param name="entityID">项目发货信息表ID</param>
        /// <returns>返回D_ProjectDeliverInfoEntity</returns>
        public virtual D_ProjectDeliverInfoEntity GetD_ProjectDeliverInfoEntityByID(string entityID)
        {
            // With entityID "7", the entity carries EntityID "7" and nothing else, and the entity
            // lookup's result is returned unchanged.
            D_ProjectDeliverInfoEntity item = new D_ProjectDeliverInfoEntity();

            item.EntityID = entityID;

            return this.GetD_ProjectDeliverInfoEntity(item);
        }

        #endregion

        #endregion

        #region 实体查询

        #region GetD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item) //按实体（包含主键）查询项目发货信息表

        /// <summary>
        /// 按实体（包含主键）查询项目发货信息表
        /// </summary>
        /// <param name="item">D_ProjectDeliverInfoEntity</param>
        /// <returns>返回D_ProjectDeliverInfoEntity</returns>
        public virtual D_ProjectDeliverInfoEntity GetD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item)
        {
            try
            {
                // With no scope on dac, this call opens one and completes it; with a scope already
                // present, the work runs under that outer scope.
                if (this.dac.Scope == null)
                {
                    // The using block disposes the scope whether or not the DBO call throws, and
                    // Complete below is reached only when the call returns normally.
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new D_ProjectDeliverInfoDBO(this.dac).GetD_ProjectDeliverInfoEntity(item);

                        // Complete runs after the DBO call and before the return, so a failed
                        // lookup leaves the scope uncompleted when it is disposed.
                        scope.Complete();

                        // Returning from inside the using block still disposes the scope, after
                        // Complete has run.
                        return item;
                    }
                }
                else
                {
                    // Inside an existing scope nothing is completed here, and the DBO works on the
                    // same dac the outer scope was opened on.
                    new D_ProjectDeliverInfoDBO(this.dac).GetD_ProjectDeliverInfoEntity(item);

                    return item;
                }
            }
            catch (System.Exception ex)
            {
                // Every failure, whether from creating the scope or from the DBO, leaves this
                // method as a CommonException wrapping the original exception.
                throw new CommonException(ex, EnumExceptionLevel.Usually);
            }
        }

        #endregion

        #endregion

        #region 实体删除

        #region RemoveD_ProjectDeliverInfoEntityByID(string entityID) //按ID删除项目发货信息表

        /// <summary>
        /// 按ID删除项目发货信息表
        /// </summary>
        /// <param name="entityID">项目发货信息表ID</param>
        public virtual void RemoveD_ProjectDeliverInfoEntityByID(string entityID)
        {
            // The ID-only entity goes through the same scope handling as a full entity passed to
            // the method below.
            D_ProjectDeliverInfoEntity item = new D_ProjectDeliverInfoEntity();

            item.EntityID = entityID;

            this.RemoveD_ProjectDeliverInfoEntity(item);
        }

        #endregion

        #region RemoveD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item) //按实体（包含主键）删除项目发货信息表

        /// <summary>
        /// 按实体（包含主键）删除项目发货信息表
        /// </summary>
        /// <param name="item">D_ProjectDeliverInfoEntity</param>
        public virtual void RemoveD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new D_ProjectDeliverInfoDBO(this.dac).RemoveD_ProjectDeliverInfoEntity(item);

                        // With no value to return, Complete is the last step inside the block.
                        scope.Complete();
                    }
                }
                else
                {
                    new D_ProjectDeliverInfoDBO(this.dac).RemoveD_ProjectDeliverInfoEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Usually);
            }
        }

        #endregion

        #endregion

        #region 实体插入

        #region InsertD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item) //插入项目发货信息表

        /// <summary>
        /// 插入项目发货信息表
        /// </summary>
        /// <param name="item">D_ProjectDeliverInfoEntity</param>
        /// <returns>返回D_ProjectDeliverInfoEntity</returns>
        public virtual D_ProjectDeliverInfoEntity InsertD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // The instance the caller gave is passed in and returned, so the return
                        // value is that same object and not a copy.
                        new D_ProjectDeliverInfoDBO(this.dac).InsertD_ProjectDeliverInfoEntity(item);

                        scope.Complete();

                        return item;
                    }
                }
                else
                {
                    // On the joined-scope path, the call is identical but no Complete is issued.
                    new D_ProjectDeliverInfoDBO(this.dac).InsertD_ProjectDeliverInfoEntity(item);

                    return item;
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Usually);
            }
        }

        #endregion

        #endregion

        #region 实体更新

        #region UpdateD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item) //更新项目发货信息表

        /// <summary>
        /// 更新项目发货信息表
        /// </summary>
        /// <param name="item">D_ProjectDeliverInfoEntity</param>
        public virtual void UpdateD_ProjectDeliverInfoEntity(D_ProjectDeliverInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new D_ProjectDeliverInfoDBO(this.dac).UpdateD_ProjectDeliverInfoEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    new D_ProjectDeliverInfoDBO(this.dac).UpdateD_ProjectDeliverInfoEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, EnumExceptionLevel.Usually);
            }
        }

        #endregion

        #endregion

        #region 集合查询

        #region GetD_ProjectDeliverInfoCollection(Dictionary<string, object> args) //集合查询项目发货信息表

        /// <summary>
        /// 集合查询项目发货信息表
        /// </summary>
        /// <param name="args">包含查询条件的args</param>
        /// <returns>List<D_ProjectDeliverInfoEntity></returns>
        public virtual List<D_ProjectDeliverInfoEntity> GetD_ProjectDeliverInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is replaced on both branches, so the method returns whatever
                // list the DBO produces.
                List<D_ProjectDeliverInfoEntity> items = new List<D_ProjectDeliverInfoEntity>();

                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // The result is assigned inside the scope, and the return happens only
                        // after Complete and disposal.
                        items = new D_ProjectDeliverInfoDBO(this.dac).GetD_ProjectDeliverInfoCollection(args);

                        scope.Complete();
                    }
                }
                else
                {
                    items = new D_ProjectDeliverInfoDBO(this.dac).GetD_ProjectDeliverInfoCollection(args);
                }

                // This line is reached after the scope is completed and disposed on the owning
                // path, or straight after the DBO call on the joined path.
                return items;
            }
            catch (System.Exception ex)
            {
                // List failures are wrapped exactly like those of the single-entity operations.
                throw new CommonException(ex, EnumExceptionLevel.Usually);
            }
        }

        #endregion

        #endregion

    }
}
