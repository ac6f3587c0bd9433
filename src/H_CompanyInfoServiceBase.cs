/*
 * Wraps each create, read, update, delete and query call for company info records around a new
 * H_CompanyInfoDBO built on the shared dac. When dac has no scope yet, the method opens a
 * CommonScope, runs the call and completes the scope. When a caller already holds a scope, the
 * call runs inside it and completion is left to that caller. Any exception from either path is
 * rethrown as a CommonException at Alarm level. The ByID helpers build an entity holding only the
 * ID and pass it to the matching virtual method.
 */
using System;
using System.Collections.Generic;


using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;



namespace BelriFen.Obrenix.BusinessImplement
{
    public partial class H_CompanyInfoServiceBase : BusinessObject, IH_CompanyInfoServiceBase
    {
        /// <summary>
        /// 根据EntityID 获取 H_CompanyInfoEntity
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual H_CompanyInfoEntity GetH_CompanyInfoEntityByID(string entityID)
        {
            // Only EntityID is set; the lookup fills the other fields of this same instance, and
            // the virtual call lets a subclass override change how the lookup runs.
            H_CompanyInfoEntity item = new H_CompanyInfoEntity();
            item.EntityID = entityID;
			return this.GetH_CompanyInfoEntity(item);
        }
		
		        /// <summary>
        /// 根据传递过来的实体对象查询符合条件的实体对象
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public virtual H_CompanyInfoEntity GetH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
            try
            {
                // A null Scope means no outer unit of work is active, so this call opens and
                // completes its own; with an existing scope no new one is opened and the outer
                // owner decides completion.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The DBO writes the found values into item, so the object passed in is
                        // the one returned.
                        new H_CompanyInfoDBO(dac).GetH_CompanyInfoEntity(item);

                        // Complete is reached only if the DBO call returned normally; an exception
                        // skips it, and the using block still disposes the scope.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new H_CompanyInfoDBO(dac).GetH_CompanyInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including one from creating the scope or from Complete, leaves as
                // a CommonException, so callers catch that type rather than the DBO's own
                // exceptions.
                throw new CommonException(ex, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Alarm);
            }
        }

		/// <summary>
        /// 根据EntityID 删除数据 H_CompanyInfoEntity
        /// </summary>
        /// <param name="entityID"></param>
        public virtual void RemoveH_CompanyInfoEntityByID(string entityID)
        {
            H_CompanyInfoEntity item = new H_CompanyInfoEntity();
            item.EntityID = entityID;
			// Delete has no result; the removal runs through the virtual
			// RemoveH_CompanyInfoEntity, so it gets the same scope handling.
			this.RemoveH_CompanyInfoEntity(item);
        }
		
		        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="item"></param>
        public virtual void RemoveH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new H_CompanyInfoDBO(dac).RemoveH_CompanyInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new H_CompanyInfoDBO(dac).RemoveH_CompanyInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Alarm);
            }
        }
		
		        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public virtual H_CompanyInfoEntity InsertH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The item is returned after insertion, so any values the DBO writes back
                        // onto it reach the caller.
                        new H_CompanyInfoDBO(dac).InsertH_CompanyInfoEntity(item);

                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new H_CompanyInfoDBO(dac).InsertH_CompanyInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Alarm);
            }
        }
		
		        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="item"></param>
        public virtual void UpdateH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new H_CompanyInfoDBO(dac).UpdateH_CompanyInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new H_CompanyInfoDBO(dac).UpdateH_CompanyInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Alarm);
            }
        }
		
		        /// <summary>
        /// 根据传递过来的查询条件查询符合条件的实体对象集合
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual List<H_CompanyInfoEntity> GetH_CompanyInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is replaced by the DBO's result on both paths, so the caller
                // receives whatever list the DBO returns.
                List<H_CompanyInfoEntity> collection = new List<H_CompanyInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // args is passed through unchanged; how its keys filter the rows is left
                        // to the DBO.
                        collection = new H_CompanyInfoDBO(dac).GetH_CompanyInfoCollection(args);

                        scope.Complete();

                    }
                }
                else
                {
                    collection = new H_CompanyInfoDBO(dac).GetH_CompanyInfoCollection(args);

                }

                return collection;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Alarm);
            }
        }


    }
}
