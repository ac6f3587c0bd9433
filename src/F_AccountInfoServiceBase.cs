/*
 * Account-info business operations that wrap each call to F_AccountInfoDBO in a unit of work on
 * the shared DataAccess held in dac. Each method checks dac.Scope: with no scope open it creates a
 * CommonScope on dac, runs the DBO call and completes the scope; inside an existing scope it only
 * runs the call and leaves completion to whoever opened that scope. Every exception, including one
 * raised while creating the scope, is rethrown wrapped in a CommonException at level Hight. The
 * by-ID methods build a probe entity holding only the key and hand it to the entity-based methods.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{

    /// <summary>
    /// Derived services such as F_AccountInfoService must set dac before any method runs, because
    /// every method reads dac.Scope and passes dac to a new F_AccountInfoDBO.
    /// </summary>
    public class F_AccountInfoServiceBase : BusinessObject, IF_AccountInfoServiceBase
    {

		/// <summary>
		/// 获取F_AccountInfoEntity实体
		/// </summary>
		public virtual F_AccountInfoEntity GetF_AccountInfoEntityByID(String entityID) {
			// The probe carries only EntityID; all other properties stay at their defaults until
			// the DBO call writes into it.
			F_AccountInfoEntity entity = new F_AccountInfoEntity();
			entity.EntityID = entityID;
			return GetF_AccountInfoEntity(entity);
		}
		// 获取某实体
		public virtual F_AccountInfoEntity GetF_AccountInfoEntity(F_AccountInfoEntity item) {
			// The try covers both branches, so failures from scope creation, the DBO call or
			// Complete are all wrapped the same way.
			try
			{
				// A null Scope means no unit of work is active yet, so this call opens and owns
				// one.
				if (dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(dac))
					{
                        new F_AccountInfoDBO(dac).GetF_AccountInfoEntity(item);
						// Complete runs before return, so the scope is completed before the using
						// block disposes it; if the DBO call throws, disposal happens without
						// Complete.
						cs.Complete();
						return item;
					}
				}
				else
				{
                    // Inside an outer scope, Complete is not called here, so the outer owner
                    // decides the outcome of this read.
                    new F_AccountInfoDBO(dac).GetF_AccountInfoEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				// The original exception is passed in as the inner cause, so callers see
				// CommonException whatever failed underneath.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Hight);
			}
		}
		
		/// <summary>
		/// 删除F_AccountInfoEntity实体
		/// </summary>
		public virtual void RemoveF_AccountInfoEntityByID(String entityID) {
			// Removal by ID uses the same key-only probe as the lookup, and the DBO receives
			// nothing beyond EntityID.
			F_AccountInfoEntity entity = new F_AccountInfoEntity();
			entity.EntityID = entityID;
			RemoveF_AccountInfoEntity(entity);
		}
        // 删除某实体
        public virtual void RemoveF_AccountInfoEntity(F_AccountInfoEntity item) {
            try
            {
                // The same own-or-join rule as the read: only a scope created here is completed
                // here.
                if (dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        new F_AccountInfoDBO(dac).RemoveF_AccountInfoEntity(item);
                        cs.Complete();
                    }
                }
                else
                {
                    new F_AccountInfoDBO(dac).RemoveF_AccountInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Hight);
            }
        }

        // 新增某实体
        public virtual F_AccountInfoEntity InsertF_AccountInfoEntity(F_AccountInfoEntity item) {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        // The same instance passed in is returned, so any values the DBO writes
                        // into item, such as a generated key, are visible to the caller.
                        new F_AccountInfoDBO(dac).InsertF_AccountInfoEntity(item);
                        cs.Complete();
                        return item;
                    }
                }
                else
                {
                    new F_AccountInfoDBO(dac).InsertF_AccountInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Hight);
            }
        }
        // 修改某实体
        public virtual void UpdateF_AccountInfoEntity(F_AccountInfoEntity item) {
            try
            {
                if (dac.Scope == null)
                {
                    // Updates follow the same pattern; an exception inside this using block
                    // disposes the scope without completing it.
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        new F_AccountInfoDBO(dac).UpdateF_AccountInfoEntity(item);
                        cs.Complete();
                    }
                }
                else
                {
                    new F_AccountInfoDBO(dac).UpdateF_AccountInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Hight);
            }
        }
        // 获取某实体集合
        public virtual List<F_AccountInfoEntity> GetF_AccountInfoCollection(Dictionary<string, object> args)
        {
            try
            {
			// The empty list is replaced in both branches by the DBO result, so the method returns
			// exactly what GetF_AccountInfoCollection yields for args.
			List<F_AccountInfoEntity> items = new List<F_AccountInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        items = new F_AccountInfoDBO(dac).GetF_AccountInfoCollection(args);
                        cs.Complete();
                    }
                }
                else
                {
                    items = new F_AccountInfoDBO(dac).GetF_AccountInfoCollection(args);
                }
                return items;
            }
            catch (Exception ex)
            {
                // Collection failures are wrapped at the same Hight level as the single-entity
                // methods.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Hight);
            }
        }
    }


}
