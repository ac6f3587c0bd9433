/*
 * Wraps the work-list DBO calls in a CommonScope and a uniform exception wrapper for the business
 * layer. Each operation checks dac.Scope. With no scope open, it creates one, runs a fresh
 * E_WorkListDBO on the same dac, and calls Complete before the using block disposes the scope.
 * With a scope already open, it runs the DBO inside that scope and leaves completion to whoever
 * created it. Any exception, including one from the scope itself, is rethrown as a CommonException
 * at Exception level.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;


namespace BelriFen.Obrenix.BusinessImplement
{   
    /// <summary>
    /// Concrete service exposed through IE_WorkListService. All of its operations come from the
    /// base class.
    /// </summary>
    public class E_WorkListService : E_WorkListServiceBase, BelriFen.Obrenix.BusinessInterface.IE_WorkListService
    {
        public E_WorkListService()
        {
        }

        /// <summary>
        /// A null dac is replaced with a new DataAccess, so with this constructor the base methods
        /// always have an object to read Scope from.
        /// </summary>
        public E_WorkListService(DataAccess dac)
        {
            if (dac == null)
                this.dac = new DataAccess();
            else
                this.dac = dac;
        }
    }

    public class E_WorkListServiceBase:BusinessObject,IE_WorkListServiceBase
    {
        /// <summary>
        /// Delegates to GetE_WorkListEntity, so a lookup by ID gets the same scope handling and
        /// exception wrapping.
        /// </summary>
        public virtual E_WorkListEntity GetE_WorkListEntityByID(string entityID)
        {
            E_WorkListEntity item = new E_WorkListEntity();
            item.EntityID = entityID;
            return GetE_WorkListEntity(item);
        
        }

        /// <summary>
        /// Returns the same instance it was given, because the DBO method returns nothing and works
        /// on the passed entity.
        /// </summary>
        public virtual E_WorkListEntity GetE_WorkListEntity(E_WorkListEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {

                        E_WorkListDBO dbo = new E_WorkListDBO(dac);

                        dbo.GetE_WorkListEntity(item);
                        // Complete runs only after the DBO call returns. If that call throws, the
                        // scope is disposed without Complete having been called.
                        scope.Complete();
                    }
                    return item;
                }
                else
                {
                    // An outer scope is already open, so no new scope is created and Complete is
                    // not called here.
                    E_WorkListDBO dbo = new E_WorkListDBO(dac);

                    dbo.GetE_WorkListEntity(item);
                    return item;
                }
            }
            catch(Exception ex)
            {
                // Every failure is wrapped, so callers see only CommonException. An inner
                // CommonException is wrapped a second time.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);;
            };
        }

        public virtual void RemoveE_WorkListEntityByID(string entityID)
        {
            // Builds an entity carrying only EntityID. The DBO decides which procedure the delete
            // uses.
            E_WorkListEntity item = new E_WorkListEntity();
            item.EntityID = entityID;
            RemoveE_WorkListEntity(item);
        }

        public virtual void RemoveE_WorkListEntity(E_WorkListEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {

                        E_WorkListDBO dbo = new E_WorkListDBO(dac);


                        dbo.RemoveE_WorkListEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    E_WorkListDBO dbo = new E_WorkListDBO(dac);


                    dbo.RemoveE_WorkListEntity(item);
                }
            }
            catch(Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);;
            };
        }

        /// <summary>
        /// Returns the passed-in entity, so any values written into it during the insert reach the
        /// caller.
        /// </summary>
        public virtual E_WorkListEntity InsertE_WorkListEntity(E_WorkListEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        E_WorkListDBO dbo = new E_WorkListDBO(dac);

                        dbo.InsertE_WorkListEntity(item);
                        scope.Complete();
                    }
                    return item;
                }
                else
                {
                    E_WorkListDBO dbo = new E_WorkListDBO(dac);

                    dbo.InsertE_WorkListEntity(item);
                    return item;
                }
            }
            catch(Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);;
            };
        }

        /// <summary>
        /// On E_WorkListDBO, a null WorkID changes which procedure name the update uses.
        /// </summary>
        public virtual void UpdateE_WorkListEntity(E_WorkListEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        E_WorkListDBO dbo = new E_WorkListDBO(dac);

                        dbo.UpdateE_WorkListEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    E_WorkListDBO dbo = new E_WorkListDBO(dac);

                    dbo.UpdateE_WorkListEntity(item);
                }
            }
            catch(Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);;
            };
        }

        public virtual List<E_WorkListEntity> GetE_WorkListCollection(Dictionary<string, object> args)
        {
            try
            {
                // Replaced by the DBO result in both branches before it is returned.
                List<E_WorkListEntity> Collections = new List<E_WorkListEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        E_WorkListDBO dbo = new E_WorkListDBO(dac);

                        Collections = dbo.GetE_WorkListCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    E_WorkListDBO dbo = new E_WorkListDBO(dac);

                    Collections = dbo.GetE_WorkListCollection(args);
                }
				
				return Collections;
            }
            catch(Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Exception);;
            };
        }


    }
}
