/*
 * Wraps each activity operation of the data-access object in scope handling and exception
 * translation. Each method creates a new B_ActivityInfoDBO that shares this service's dac, so dac
 * must be non-null. When dac.Scope is null the call runs inside a CommonScope opened over dac and
 * completed only after the data-access call returns; when a Scope is already set the call runs
 * directly on dac without opening or completing one. Every exception raised inside is rethrown as
 * a CommonException at level Med. The by-ID methods build an entity carrying only EntityID and
 * delegate.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class B_ActivityInfoServiceBase : BusinessObject , IB_ActivityInfoServiceBase
    {

        public virtual B_ActivityInfoEntity GetB_ActivityInfoEntityByID(string entityID)
        {
            B_ActivityInfoEntity item = new B_ActivityInfoEntity();
            item.EntityID = entityID;
            return GetB_ActivityInfoEntity(item);
        }

        public virtual B_ActivityInfoEntity GetB_ActivityInfoEntity(B_ActivityInfoEntity item)
        {
            try
            {
                // With no Scope on dac this method opens its own CommonScope; otherwise it falls
                // through to run directly on dac.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        B_ActivityInfoDBO ta = new B_ActivityInfoDBO(dac);

                        ta.GetB_ActivityInfoEntity(item);

                        // Complete is reached only if the DBO call returns normally; if that call
                        // throws, the using block disposes the scope without Complete having been
                        // called.
                        scope.Complete();

                        // The return follows Complete, and the scope is disposed as the using
                        // block exits.
                        return item;
                    }
                }
                // Reached only when dac.Scope was already set, so no scope is opened or completed
                // here.
                B_ActivityInfoDBO temp = new B_ActivityInfoDBO(dac);

                temp.GetB_ActivityInfoEntity(item);

                return item;
            }

            catch (Exception ex)
            {
                // Any failure, whether from the scope, the DBO or the database call, reaches
                // callers as a CommonException wrapping the original at level Med.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Med);
            }
        }

        public virtual void RemoveB_ActivityInfoEntityByID(string entityID)
        {
            B_ActivityInfoEntity item = new B_ActivityInfoEntity();
            item.EntityID = entityID;
            RemoveB_ActivityInfoEntity(item);
        }

        public virtual void RemoveB_ActivityInfoEntity(B_ActivityInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        B_ActivityInfoDBO ta = new B_ActivityInfoDBO(dac);

                        ta.RemoveB_ActivityInfoEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    B_ActivityInfoDBO ta = new B_ActivityInfoDBO(dac);
                    ta.RemoveB_ActivityInfoEntity(item);
                }
            }

            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Med);
            }
        }

        public virtual B_ActivityInfoEntity InsertB_ActivityInfoEntity(B_ActivityInfoEntity item)
        {            
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        B_ActivityInfoDBO ta = new B_ActivityInfoDBO(dac);
                        ta.InsertB_ActivityInfoEntity(item);
                        scope.Complete();
                        return item;
                    }                    
                }
                B_ActivityInfoDBO temp = new B_ActivityInfoDBO(dac);
                temp.InsertB_ActivityInfoEntity(item);
                return item;
            }

            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Med);
            }
        }

        public virtual void UpdateB_ActivityInfoEntity(B_ActivityInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        B_ActivityInfoDBO ta = new B_ActivityInfoDBO(dac);

                        ta.UpdateB_ActivityInfoEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    B_ActivityInfoDBO ta = new B_ActivityInfoDBO(dac);
                    ta.UpdateB_ActivityInfoEntity(item);
                }            
            }

            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Med);
            }
        }

        public virtual List<B_ActivityInfoEntity> GetB_ActivityInfoCollection(Dictionary<string, Object> args)
        {
            try
            {
                // The empty list is replaced by the DBO result on both branches, so a null from
                // the data-access layer reaches the caller as null.
                List<B_ActivityInfoEntity> content = new List<B_ActivityInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        B_ActivityInfoDBO ta = new B_ActivityInfoDBO(dac);
                        content = ta.GetB_ActivityInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    B_ActivityInfoDBO ta = new B_ActivityInfoDBO(dac);
                    content = ta.GetB_ActivityInfoCollection(args);
                }
                return content;
            }

            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Med);
            }
        }

    }
}
