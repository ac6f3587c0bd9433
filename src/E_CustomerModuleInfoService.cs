/*
 * Exposes the customer module info operations behind the service interface, each delegating to a
 * fresh E_CustomerModuleInfoDBO that shares this object's dac. When dac has no Scope, a call opens
 * a CommonScope, runs the DBO method and calls Complete only after that method returns. When a
 * Scope already exists, the DBO runs without opening or completing one here. Any exception is
 * rethrown wrapped in a CommonException at Error level. The concrete class fills dac with a new
 * DataAccess when it is given null.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_CustomerModuleInfoServiceBase : BusinessObject, IE_CustomerModuleInfoServiceBase
    {
        /// <summary>
        /// Only EntityID is set on the probe entity. The object returned is that same instance
        /// after the DBO call.
        /// </summary>
        public virtual E_CustomerModuleInfoEntity GetE_CustomerModuleInfoEntityByID(string entityID)
        {
            E_CustomerModuleInfoEntity tmp = new E_CustomerModuleInfoEntity();
            tmp.EntityID = entityID;
            return this.GetE_CustomerModuleInfoEntity(tmp);
        }
        public virtual E_CustomerModuleInfoEntity GetE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item)
        {
            try
            {
                // A null Scope means no scope is open on dac, so this method opens one and holds
                // it for the duration of the call.
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new E_CustomerModuleInfoDBO(dac).GetE_CustomerModuleInfoEntity(item);
                        // Complete runs only if the DBO call did not throw. On an exception, the
                        // using block disposes sc without Complete and the catch below wraps the
                        // error.
                        sc.Complete();
                        // Returning from inside the using block still disposes sc, after Complete
                        // has run.
                        return item;
                    }
                }
                else
                {
                    new E_CustomerModuleInfoDBO(dac).GetE_CustomerModuleInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Every exception is wrapped again, even one that is already a CommonException, so
                // each service call adds one more layer.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        public virtual void RemoveE_CustomerModuleInfoEntityByID(string entityID)
        {
            E_CustomerModuleInfoEntity tmp = new E_CustomerModuleInfoEntity();
            tmp.EntityID = entityID;
            this.RemoveE_CustomerModuleInfoEntity(tmp);
        }
        public virtual void RemoveE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item)
        {
            try
            {
                // Follows the same scope rule as the getter. Complete is skipped if the removal
                // throws.
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new E_CustomerModuleInfoDBO(dac).RemoveE_CustomerModuleInfoEntity(item);
                        sc.Complete();
                    }
                }
                else
                {
                    new E_CustomerModuleInfoDBO(dac).RemoveE_CustomerModuleInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        /// <summary>
        /// Returns the same reference it was given, so any value the DBO insert writes onto item
        /// reaches the caller.
        /// </summary>
        public virtual E_CustomerModuleInfoEntity InsertE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new E_CustomerModuleInfoDBO(dac).InsertE_CustomerModuleInfoEntity(item);
                        sc.Complete();
                        return item;
                    }
                }
                else
                {
                    new E_CustomerModuleInfoDBO(dac).InsertE_CustomerModuleInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        public virtual void UpdateE_CustomerModuleInfoEntity(E_CustomerModuleInfoEntity item)
        {
            try
            {
                // Follows the same scope handling as the other methods. Nothing is returned, so
                // the caller's item is the only result.
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new E_CustomerModuleInfoDBO(dac).UpdateE_CustomerModuleInfoEntity(item);
                        sc.Complete();
                    }
                }
                else
                {
                    new E_CustomerModuleInfoDBO(dac).UpdateE_CustomerModuleInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        public virtual List<E_CustomerModuleInfoEntity> GetE_CustomerModuleInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // Both branches replace this empty list with the DBO result before the return.
                List<E_CustomerModuleInfoEntity> item = new List<E_CustomerModuleInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                         item = new E_CustomerModuleInfoDBO(dac).GetE_CustomerModuleInfoCollection(args);
                        sc.Complete();
                    }
                }
                else
                {
                    item = new E_CustomerModuleInfoDBO(dac).GetE_CustomerModuleInfoCollection(args);
                }
                return item;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
    }
    public class E_CustomerModuleInfoService : E_CustomerModuleInfoServiceBase, IE_CustomerModuleInfoService
    {
        public E_CustomerModuleInfoService() : base() { }
        /// <summary>
        /// A null dac is replaced with a new DataAccess, so every method can read dac.Scope. The
        /// parameterless constructor sets no dac in this class.
        /// </summary>
        public E_CustomerModuleInfoService(DataAccess dac)
            : base()
        {
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
    }
}
