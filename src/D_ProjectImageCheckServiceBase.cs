/*
 * Wraps each image-check data call in scope handling and exception handling. Each non-ID method
 * builds a new D_ProjectImageCheckDBO on the shared dac and runs the matching DBO method. Any
 * exception is turned into a business-level CommonException. When dac already has a Scope, the
 * call runs inside it without calling Complete; otherwise the method opens its own CommonScope and
 * completes it after the call. The entity passed in is the one handed back, and the by-ID
 * overloads first wrap a bare id in such an entity.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ProjectImageCheckServiceBase : BusinessObject, ID_ProjectImageCheckServiceBase
    {
        public virtual D_ProjectImageCheckEntity GetD_ProjectImageCheckEntityByID(string entityID)
        {
            D_ProjectImageCheckEntity entity = new D_ProjectImageCheckEntity();
            entity.EntityID = entityID;
            return GetD_ProjectImageCheckEntity(entity);
        }
        public virtual D_ProjectImageCheckEntity GetD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item)
        {
            try
            {
                // With a Scope already present, this method neither creates nor completes one and
                // leaves Complete to whoever owns that scope.
                if (dac.Scope != null)
                {
                    new D_ProjectImageCheckDBO(dac).GetD_ProjectImageCheckEntity(item);
                    return item;
                }
                else
                {
                    // Complete is reached only if the DBO call returns. If the call throws, the
                    // using block disposes the scope without Complete and the catch wraps the
                    // error.
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_ProjectImageCheckDBO(dac).GetD_ProjectImageCheckEntity(item);
                        scope.Complete();
                        // Returning from inside the using still disposes the scope, after Complete
                        // has run.
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from the DBO or from the scope, leaves as a
                // CommonException built from the original with level Business.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
            }
        }

        public virtual void RemoveD_ProjectImageCheckEntityByID(string entityID)
        {
            D_ProjectImageCheckEntity entity = new D_ProjectImageCheckEntity();
            entity.EntityID = entityID;
            RemoveD_ProjectImageCheckEntity(entity);
        }
        public virtual void RemoveD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new D_ProjectImageCheckDBO(dac).RemoveD_ProjectImageCheckEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_ProjectImageCheckDBO(dac).RemoveD_ProjectImageCheckEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
            }
        }

        /// <summary>
        /// Returns the same instance the caller passed in, not a new one.
        /// </summary>
        public virtual D_ProjectImageCheckEntity InsertD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new D_ProjectImageCheckDBO(dac).InsertD_ProjectImageCheckEntity(item);
                    return item;
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_ProjectImageCheckDBO(dac).InsertD_ProjectImageCheckEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
            }
        }

        public virtual void UpdateD_ProjectImageCheckEntity(D_ProjectImageCheckEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new D_ProjectImageCheckDBO(dac).UpdateD_ProjectImageCheckEntity(item);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_ProjectImageCheckDBO(dac).UpdateD_ProjectImageCheckEntity(item);
                        scope.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
            }
        }
        public virtual List<D_ProjectImageCheckEntity> GetD_ProjectImageCheckCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list is replaced by the DBO result on both paths, so the caller always
                // sees whatever GetAllBySP returned.
                List<D_ProjectImageCheckEntity> list = new List<D_ProjectImageCheckEntity>();
                if (dac.Scope != null)
                {
                    list = new D_ProjectImageCheckDBO(dac).GetD_ProjectImageCheckCollection(args);
                }
                else
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        list = new D_ProjectImageCheckDBO(dac).GetD_ProjectImageCheckCollection(args);
                        scope.Complete();
                    }
                }
                // The return sits after the using block, so on the own-scope path the scope is
                // already completed and disposed when the list goes back.
                return list;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
            }
        }
    }
}
