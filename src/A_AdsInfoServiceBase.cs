/*
 * Wraps each ad info operation in one pattern: build an A_AdsInfoDBO on the shared dac, then run
 * the call. If dac has no current Scope, the call runs inside a new CommonScope that is completed
 * afterwards; otherwise it joins the existing scope without completing it. Any exception is
 * rethrown as a CommonException of level High. The ByID methods build an entity holding only
 * EntityID and delegate to the entity-based methods, so overriding those also changes the ByID
 * path.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class A_AdsInfoServiceBase : BusinessObject, IA_AdsInfoServiceBase
    {
        #region IA_AdsInfoServiceBase Members

        public virtual A_AdsInfoEntity GetA_AdsInfoEntityByID(string entityID)
        {
            // Only EntityID is set before the lookup, so it is the sole key the entity-based
            // method receives.
            A_AdsInfoEntity entity = new A_AdsInfoEntity();
            entity.EntityID = entityID;
            return GetA_AdsInfoEntity(entity);
        }

        public virtual A_AdsInfoEntity GetA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            try
            {
                // A null Scope means no surrounding scope, so this call opens and completes its
                // own; when a caller already holds a scope, completing it is left to that caller.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new A_AdsInfoDBO(this.dac).GetA_AdsInfoEntity(item);
                        // Complete runs before the return, and if the DBO call throws it is
                        // skipped, so the scope is disposed without being completed.
                        scope.Complete();
                        // Returns the same instance that was passed in, carrying whatever the DBO
                        // call set on it.
                        return item;
                    }
                }
                else
                {
                    new A_AdsInfoDBO(this.dac).GetA_AdsInfoEntity(item);
                    return item;
                }

            }
            catch(Exception e)
            {
                // Every failure, including one raised while creating the scope, reaches callers as
                // a CommonException with level High.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }
        }

        public virtual void RemoveA_AdsInfoEntityByID(string entityID)
        {
            A_AdsInfoEntity entity = new A_AdsInfoEntity();
            entity.EntityID = entityID;
            RemoveA_AdsInfoEntity(entity);
        }

        public virtual void RemoveA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new A_AdsInfoDBO(this.dac).RemoveA_AdsInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new A_AdsInfoDBO(this.dac).RemoveA_AdsInfoEntity(item);
                }
            }
            catch(Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }
        }

        public virtual A_AdsInfoEntity InsertA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // The caller's item goes to the DBO, which routes inserts to the
                        // InsertA_AdsInfoEntityForCode procedure, and the same object is returned.
                        new A_AdsInfoDBO(this.dac).InsertA_AdsInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new A_AdsInfoDBO(this.dac).InsertA_AdsInfoEntity(item);
                    return item;
                }
            }
            catch(Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }
        }

        public virtual void UpdateA_AdsInfoEntity(A_AdsInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // Updates go through the DBO override, which uses the
                        // UpdateA_AdsInfoEntityContainNull procedure.
                        new A_AdsInfoDBO(this.dac).UpdateA_AdsInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new A_AdsInfoDBO(this.dac).UpdateA_AdsInfoEntity(item);
                }
            }
            catch(Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }
        }

        public virtual List<A_AdsInfoEntity> GetA_AdsInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // result starts as an empty list, but both branches replace it with the DBO's
                // list; when args has PageIndex, the last element holds the record count rather
                // than an ad.
                List<A_AdsInfoEntity> result = new List<A_AdsInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        result = new A_AdsInfoDBO(this.dac).GetA_AdsInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    result = new A_AdsInfoDBO(this.dac).GetA_AdsInfoCollection(args);
                }
                return result;
            }
            catch(Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.High);
            }
        }



        #endregion
    }
}
