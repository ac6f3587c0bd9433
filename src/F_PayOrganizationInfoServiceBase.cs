/*
 * Puts a service layer over the organization data-access object and decides who owns the database
 * scope for each call. Each operation creates an F_PayOrganizationInfoDBO bound to the same dac
 * and forwards the call to it. When dac.Scope is already set, the call joins that outer scope and
 * leaves completing it to whoever opened it. Otherwise the call opens its own CommonScope, calls
 * Complete after the database step, and disposes the scope when it leaves. Any exception is
 * rethrown as a CommonException at EnumExceptionLevel.Exception, and the ByID methods fill only
 * EntityID before going through the entity methods.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using static BelriFen.FrameWork.Common.CommonDeclare;
 


namespace BelriFen.Obrenix.BusinessImplement 
{
    public class F_PayOrganizationInfoServiceBase : BusinessObject, IF_PayOrganizationInfoServiceBase
    {
        #region GetF_PayOrganizationInfoEntity
        
        /// <summary>
        /// Looks up a record by ID alone. The new entity carries only EntityID, and the caller gets
        /// back the same instance that GetF_PayOrganizationInfoEntity fills.
        /// </summary>
        public virtual F_PayOrganizationInfoEntity GetF_PayOrganizationInfoEntityByID(string entityID)
        {
            F_PayOrganizationInfoEntity entity = new F_PayOrganizationInfoEntity();
            entity.EntityID = entityID;
            return GetF_PayOrganizationInfoEntity(entity);
        }
        
        /// <summary>
        /// Fills item in place and returns the same reference, so callers may ignore the return
        /// value or chain on it.
        /// </summary>
        public virtual F_PayOrganizationInfoEntity GetF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item)
        {
            try
            {
                // A set Scope means an enclosing scope is already active on this dac. This branch
                // therefore neither opens nor completes a scope, and the outer owner decides the
                // outcome.
                if (dac.Scope != null)
                {
                    F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                    dbo.GetF_PayOrganizationInfoEntity(item);
                    return item;
                }
                else
                {
                    // With no active scope, this call owns one for its duration, and the using
                    // block disposes it on every exit, including the exception path.
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                        dbo.GetF_PayOrganizationInfoEntity(item);
                        // Complete runs only after the database step returns; if that step throws,
                        // the scope is disposed without Complete having been called.
                        scope.Complete();
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception inside the try is rethrown as a CommonException at Exception
                // level, including a NullReferenceException when dac is null. A CommonException
                // raised further down is wrapped again.
                throw new CommonException(ex,EnumExceptionLevel.Exception );
            }
        }
        
        #endregion
        
        #region RemoveF_PayOrganizationInfoEntity
        
        /// <summary>
        /// Removal by ID goes through the entity overload, so it gets the same scope handling and
        /// exception wrapping.
        /// </summary>
        public virtual void RemoveF_PayOrganizationInfoEntityByID(string entityID)
        {
            F_PayOrganizationInfoEntity entity = new F_PayOrganizationInfoEntity();
            entity.EntityID = entityID;
            RemoveF_PayOrganizationInfoEntity(entity);
        }
        
        /// <summary>
        /// Returns nothing, so the caller can tell success only by the absence of an exception.
        /// </summary>
        public virtual void RemoveF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                    dbo.RemoveF_PayOrganizationInfoEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                        dbo.RemoveF_PayOrganizationInfoEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex,EnumExceptionLevel.Exception );
            }
        }
        
        #endregion
        
        #region InsertF_PayOrganizationInfoEntity
        
        /// <summary>
        /// Returns the same item it was given after the insert, so any values the data layer writes
        /// onto it are visible to the caller.
        /// </summary>
        public virtual F_PayOrganizationInfoEntity InsertF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                    dbo.InsertF_PayOrganizationInfoEntity(item);
                    return item;
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                        dbo.InsertF_PayOrganizationInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex,EnumExceptionLevel.Exception );
            }
        }
        
        #endregion
        
        #region UpdateF_PayOrganizationInfoEntity
        
        public virtual void UpdateF_PayOrganizationInfoEntity(F_PayOrganizationInfoEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                    dbo.UpdateF_PayOrganizationInfoEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                        dbo.UpdateF_PayOrganizationInfoEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex,EnumExceptionLevel.Exception );
            }
        }
        
        #endregion
        
        #region GetF_PayOrganizationInfoCollection
        
        /// <summary>
        /// args passes unchanged to the data object, and the DBO's result replaces the empty
        /// starting list on either branch.
        /// </summary>
        public virtual List<F_PayOrganizationInfoEntity> GetF_PayOrganizationInfoCollection(Dictionary<string,object> args)
        {
            try
            {
                List<F_PayOrganizationInfoEntity> resultList = new List<F_PayOrganizationInfoEntity>();
                if (dac.Scope != null)
                {
                    F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                    resultList = dbo.GetF_PayOrganizationInfoCollection(args);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        F_PayOrganizationInfoDBO dbo = new F_PayOrganizationInfoDBO(dac);
                        resultList = dbo.GetF_PayOrganizationInfoCollection(args);
                        scope.Complete();
                    }
                }
                // Returned outside both branches, so the joined-scope and owned-scope paths share
                // a single exit.
                return resultList;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex,EnumExceptionLevel.Exception );
            }
        }
        
        #endregion
        
    
	}
}
