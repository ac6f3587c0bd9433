/*
 * Wraps each project info read, write and list call the same way: it builds a D_ProjectInfoDBO on
 * the shared dac, runs the call, and turns any exception into a business-level CommonException.
 * When dac has no Scope yet, the method opens its own CommonScope and calls Complete after the DBO
 * call returns. When a Scope already exists, the call runs inside it, so a caller can group
 * several calls under one scope. The ByID methods build an entity holding only EntityID and pass
 * it to the entity overloads.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ProjectInfoServiceBase : BusinessObject, ID_ProjectInfoServiceBase
    {
        #region ID_ProjectInfoService 成员
        /// <summary>
        /// 根据实体ID获取实体
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual D_ProjectInfoEntity GetD_ProjectInfoEntityByID(string entityID)
        {
            D_ProjectInfoEntity entity = new D_ProjectInfoEntity();
            entity.EntityID = entityID;
            // Returns the instance the DBO filled, which is the entity built just above.
            return GetD_ProjectInfoEntity(entity);
        }
        /// <summary>
        /// 根据实体获取实体
        /// </summary>
        ///<param name="item"></param>
        /// <returns></returns>
        public virtual D_ProjectInfoEntity GetD_ProjectInfoEntity(D_ProjectInfoEntity item)
        {
            // The DBO fills item in place, so the returned object is the argument itself. An item
            // with OrderNo set is looked up by OrderNo instead of by key.
            try
            {
                // With no Scope, this call owns the unit of work: it opens a CommonScope and
                // completes it itself.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_ProjectInfoDBO(dac).GetD_ProjectInfoEntity(item);
                        // Complete runs only after the DBO call returns. If that call throws, the
                        // scope is disposed without Complete and the error reaches the catch
                        // below.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    // An outer Scope is already open, so the call joins it and leaves completing
                    // it to whoever opened it.
                    new D_ProjectInfoDBO(dac).GetD_ProjectInfoEntity(item);
                    return item;
                }
            }
            catch (Exception e)
            {
                // Every failure, including one raised by CommonScope itself, is rethrown with the
                // Business level and the original exception passed in as e.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Business);
            }
        }
        /// <summary>
        /// 根据实体ID删除实体
        /// </summary>
        /// <param name="entityID"></param>
        public virtual void RemoveD_ProjectInfoEntityByID(string entityID)
        {
            D_ProjectInfoEntity entity = new D_ProjectInfoEntity();
            entity.EntityID = entityID;
            RemoveD_ProjectInfoEntity(entity);
        }
        /// <summary>
        /// 根据实体删除实体
        /// </summary>
        ///<param name="item"></param>
        public virtual void RemoveD_ProjectInfoEntity(D_ProjectInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_ProjectInfoDBO(dac).RemoveD_ProjectInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new D_ProjectInfoDBO(dac).RemoveD_ProjectInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Business);
            }
        }
        /// <summary>
        /// 插入实体
        /// </summary>
        ///<param name="item"></param>
        public virtual D_ProjectInfoEntity InsertD_ProjectInfoEntity(D_ProjectInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_ProjectInfoDBO(dac).InsertD_ProjectInfoEntity(item);
                        scope.Complete();
                        // Returns the same instance that was handed to the DBO insert, not a new
                        // entity.
                        return item;
                    }
                }
                else
                {
                    new D_ProjectInfoDBO(dac).InsertD_ProjectInfoEntity(item);
                    return item;
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Business);
            }
        }
        /// <summary>
        /// 修改实体
        /// </summary>
        ///<param name="item"></param>
        public virtual void UpdateD_ProjectInfoEntity(D_ProjectInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The DBO picks its update procedure from item.Remark, so a null Remark
                        // and a set Remark run different procedures.
                        new D_ProjectInfoDBO(dac).UpdateD_ProjectInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new D_ProjectInfoDBO(dac).UpdateD_ProjectInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Business);
            }
        }

        /// <summary>
        /// 获得列表
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<D_ProjectInfoEntity> GetD_ProjectInfoCollection(Dictionary<string,object> args)
        {
            // Follows the same scope rule as the single-entity methods. The result is whichever
            // list object the DBO returned for args.
            try
            {
                List<D_ProjectInfoEntity> list=new List<D_ProjectInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        list= new D_ProjectInfoDBO(dac).GetD_ProjectInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    list= new D_ProjectInfoDBO(dac).GetD_ProjectInfoCollection(args);
                }
                return list;
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Business);
            }
        }
        #endregion
    }
}
