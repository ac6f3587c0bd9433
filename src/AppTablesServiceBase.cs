/*
 * Service operations for table-metadata entities, each creating an AppTablesDBO on the shared dac
 * and delegating to it. If dac has no Scope yet, the call is wrapped in a new CommonScope that is
 * completed only when the DBO call returns normally. If a Scope is already open, the work joins it
 * and leaves completion to its owner. Any exception is rethrown as a CommonException at Error
 * level. The ByID methods build a key-only entity and reuse the entity overloads.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
    using System.Collections.Generic;
	using BelriFen.FrameWork.DAService;
	using BelriFen.FrameWork.Common;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessInterface;
	
	public class AppTablesServiceBase : BusinessObject, IAppTablesServiceBase
	{
		#region IAppTablesServiceBase 成员

        /// <summary>
        /// The result is the instance built here, after GetAppTablesEntity has passed it through
        /// the DBO.
        /// </summary>
        public virtual BusinessEntity.AppTablesEntity GetAppTablesEntityByID(string entityID)
        {
            BusinessEntity.AppTablesEntity item = new BusinessEntity.AppTablesEntity();
            item.EntityID = entityID;
            return GetAppTablesEntity(item);
        }

        public virtual BusinessEntity.AppTablesEntity GetAppTablesEntity(BusinessEntity.AppTablesEntity item)
        {
            try
            {
                // A null Scope means no enclosing unit of work exists on this dac, so this call
                // opens and completes its own.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new AppTablesDBO(dac).GetAppTablesEntity(item);
                        // Skipped if the DBO call throws; the using block then disposes the scope
                        // without Complete.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    // Runs inside the caller's scope; completing it is left to the code that
                    // opened it.
                    new AppTablesDBO(dac).GetAppTablesEntity(item);
                    return item;
                }
            }
            catch (System.Exception ex)
            {
                // The original exception is available only as the inner exception passed to
                // CommonException.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

        public virtual void RemoveAppTablesEntityByID(string entityID)
        {
            BusinessEntity.AppTablesEntity item = new BusinessEntity.AppTablesEntity();
            item.EntityID = entityID;
            // Uses the DBO's RemoveAppTablesEntity rather than its RemoveEntityByID, so removal by
            // ID still gets this method's scope handling.
            RemoveAppTablesEntity(item);
        }

        public virtual void RemoveAppTablesEntity(BusinessEntity.AppTablesEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new AppTablesDBO(dac).RemoveAppTablesEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new AppTablesDBO(dac).RemoveAppTablesEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

        public virtual BusinessEntity.AppTablesEntity InsertAppTablesEntity(BusinessEntity.AppTablesEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new AppTablesDBO(dac).InsertAppTablesEntity(item);
                        scope.Complete();
                        // The same reference the caller passed in is returned; no copy is made.
                        return item;
                    }
                }
                else
                {
                    new AppTablesDBO(dac).InsertAppTablesEntity(item);
                    return item;
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

        public virtual void UpdateAppTablesEntity(BusinessEntity.AppTablesEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new AppTablesDBO(dac).UpdateAppTablesEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new AppTablesDBO(dac).UpdateAppTablesEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// AppTablesDBO adds no collection override, so args is not inspected here or there; it
        /// goes unchanged to the provider switch in AppTablesDBOBase.
        /// </summary>
        public virtual System.Collections.Generic.List<BusinessEntity.AppTablesEntity> GetAppTablesCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
            try
            {
                // Overwritten on both branches, so callers receive the DBO's list rather than this
                // empty one.
                System.Collections.Generic.List<BusinessEntity.AppTablesEntity> entities = new System.Collections.Generic.List<BusinessEntity.AppTablesEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        entities = new AppTablesDBO(dac).GetAppTablesCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    entities = new AppTablesDBO(dac).GetAppTablesCollection(args);
                }
                return entities;
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

		#endregion
	}
}
