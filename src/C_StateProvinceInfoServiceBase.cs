/*
 * Runs each province data call as a unit of work over the shared DataAccess. When dac has no open
 * Scope, the call runs inside a new CommonScope, which is completed after the DBO returns. When a
 * scope is already open, the call runs inside the caller's scope and leaves completion to the
 * caller. Each call builds a fresh C_StateProvinceInfoDBO over the same dac, and every exception
 * is rewrapped as a CommonException at level EL_Unknown.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_StateProvinceInfoServiceBase : BelriFen.FrameWork.DAService.BusinessObject, IC_StateProvinceInfoServiceBase
    {
        /*Get one ojbect based on the object's primary key.*/
        public virtual C_StateProvinceInfoEntity GetC_StateProvinceInfoEntityByID(string entityID)
        {
            // Entity with only EntityID set; the entity-based overload fills it and returns this
            // same instance.
            C_StateProvinceInfoEntity item = new C_StateProvinceInfoEntity();
            item.EntityID = entityID;
            return GetC_StateProvinceInfoEntity(item);
        }

        /*Get one ojbect based on the item's primary key.*/
        public virtual C_StateProvinceInfoEntity GetC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item)
        {
            try
            {
                // With no active scope this call owns the unit of work and must complete it; with
                // a scope already open, it neither creates nor completes one.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new C_StateProvinceInfoDBO(this.dac).GetC_StateProvinceInfoEntity(item);
                        // Reached only if the DBO call returned without throwing; on an exception,
                        // the using block still disposes the scope, which has not been completed.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new C_StateProvinceInfoDBO(this.dac).GetC_StateProvinceInfoEntity(item);
                    return item;
                }
            }
            catch(Exception ex)
            {
                 // Any failure, including a CommonException from a lower layer, is wrapped again,
                 // so callers only ever see a CommonException carrying the original exception.
                 throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EL_Unknown);
            }
        }

        /*Remove one ojbect based on the object's primary key.*/
        public virtual void RemoveC_StateProvinceInfoEntityByID(string entityID)
        {
            C_StateProvinceInfoEntity item = new C_StateProvinceInfoEntity();
            item.EntityID = entityID;
            RemoveC_StateProvinceInfoEntity(item);
        }

        /*Remove one ojbect based on the item's primary key.*/
        public virtual void RemoveC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // The delete sits inside the new scope, so Complete is skipped if the
                        // removal throws.
                        new C_StateProvinceInfoDBO(this.dac).RemoveC_StateProvinceInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new C_StateProvinceInfoDBO(this.dac).RemoveC_StateProvinceInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EL_Unknown);
            }
        }

        /*Inserts a new row in the database.*/
        public virtual C_StateProvinceInfoEntity InsertC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new C_StateProvinceInfoDBO(this.dac).InsertC_StateProvinceInfoEntity(item);
                        scope.Complete();
                        // Returns the same item it received, so anything the DBO writes into it
                        // during the insert is visible to the caller.
                        return item;
                    }
                }
                else
                {
                    new C_StateProvinceInfoDBO(this.dac).InsertC_StateProvinceInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EL_Unknown);
            }
        }

        /*Update a row in the database.*/
        public virtual void UpdateC_StateProvinceInfoEntity(C_StateProvinceInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new C_StateProvinceInfoDBO(this.dac).UpdateC_StateProvinceInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new C_StateProvinceInfoDBO(this.dac).UpdateC_StateProvinceInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EL_Unknown);
            }
        }

        /*Returns all rows from the database with stored procedure supported.*/
        public virtual List<C_StateProvinceInfoEntity> GetC_StateProvinceInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is replaced in both branches, so the method returns whatever the
                // DBO produced, never this instance.
                List<C_StateProvinceInfoEntity> resultEntity = new List<C_StateProvinceInfoEntity>();
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        resultEntity = new C_StateProvinceInfoDBO(this.dac).GetC_StateProvinceInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    resultEntity = new C_StateProvinceInfoDBO(this.dac).GetC_StateProvinceInfoCollection(args);
                }
                // Returned outside the using block, after the owned scope, if any, has been
                // completed and disposed.
                return resultEntity;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EL_Unknown);
            }
        }
    }
}
