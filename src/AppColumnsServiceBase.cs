/*
 * Service operations for column entities, each creating an AppColumnsDBO on the shared dac and
 * delegating to it. When dac has no Scope, the call runs inside a new CommonScope whose Complete
 * is reached only after the DBO call returns normally. When a Scope already exists, the call joins
 * it without completing anything. Every exception, whatever its source inside the try, is rethrown
 * as a CommonException at Error level. The ByID variants build an entity holding only the EntityID
 * and route it through the entity overloads, so the same scope rules apply to them.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
    using System.Collections.Generic;
	using BelriFen.FrameWork.DAService;
	using BelriFen.FrameWork.Common;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessInterface;
	
	public class AppColumnsServiceBase : BusinessObject, IAppColumnsServiceBase
	{
		#region IAppColumnsServiceBase 成员

        /// <summary>
        /// The returned object is the key-only instance built here, as it stands after
        /// GetAppColumnsEntity has run.
        /// </summary>
        public virtual BusinessEntity.AppColumnsEntity GetAppColumnsEntityByID(string entityID)
        {
            BusinessEntity.AppColumnsEntity item = new BusinessEntity.AppColumnsEntity();
            item.EntityID = entityID;
            return GetAppColumnsEntity(item);
        }

        public virtual BusinessEntity.AppColumnsEntity GetAppColumnsEntity(BusinessEntity.AppColumnsEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The DBO call's own result is ignored; the method hands back the item it
                        // was given.
                        new AppColumnsDBO(dac).GetAppColumnsEntity(item);
                        // If the DBO call throws, Complete is skipped and the using block disposes
                        // the scope without it.
                        scope.Complete();
                        // Returning inside using still disposes the scope, after Complete has run.
                        return item;
                    }
                }
                else
                {
                    // No Complete here: the open scope belongs to the code that created it on dac,
                    // and that code decides its outcome.
                    new AppColumnsDBO(dac).GetAppColumnsEntity(item);
                    return item;
                }
            }
            catch (System.Exception ex)
            {
                // Callers cannot catch the underlying exception type directly; it is available
                // only as the inner exception passed to CommonException.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// Goes through RemoveAppColumnsEntity, so removal by ID gets the same scope and exception
        /// handling.
        /// </summary>
        public virtual void RemoveAppColumnsEntityByID(string entityID)
        {
            BusinessEntity.AppColumnsEntity item = new BusinessEntity.AppColumnsEntity();
            item.EntityID = entityID;
            RemoveAppColumnsEntity(item);
        }

        public virtual void RemoveAppColumnsEntity(BusinessEntity.AppColumnsEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new AppColumnsDBO(dac).RemoveAppColumnsEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new AppColumnsDBO(dac).RemoveAppColumnsEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// Returns the same reference it received and makes no copy, so the caller's object and the
        /// result are one instance.
        /// </summary>
        public virtual BusinessEntity.AppColumnsEntity InsertAppColumnsEntity(BusinessEntity.AppColumnsEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new AppColumnsDBO(dac).InsertAppColumnsEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new AppColumnsDBO(dac).InsertAppColumnsEntity(item);
                    return item;
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// Nothing is returned; the caller keeps its own reference to item.
        /// </summary>
        public virtual void UpdateAppColumnsEntity(BusinessEntity.AppColumnsEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new AppColumnsDBO(dac).UpdateAppColumnsEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new AppColumnsDBO(dac).UpdateAppColumnsEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }

        /// <summary>
        /// The DBO created here is AppColumnsDBO, whose override reads args. For example, {
        /// "TableCode": x } runs GetAppColumnsCollectionByTableCode, while an empty dictionary
        /// falls back to the base query. A null args fails at ContainsKey with a
        /// NullReferenceException, which is wrapped as a CommonException.
        /// </summary>
        public virtual System.Collections.Generic.List<BusinessEntity.AppColumnsEntity> GetAppColumnsCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
            try
            {
                // This empty list is replaced on both branches, so callers receive the DBO's list
                // object, not this one.
                System.Collections.Generic.List<BusinessEntity.AppColumnsEntity> entities = new System.Collections.Generic.List<BusinessEntity.AppColumnsEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        entities = new AppColumnsDBO(dac).GetAppColumnsCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    entities = new AppColumnsDBO(dac).GetAppColumnsCollection(args);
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
