/*
 * Wraps each data-object call for customer role-privilege records in a transaction scope and a
 * common exception wrapper. Every method creates a new E_CustomerRolePrivilegeInfoDBO on the
 * shared dac. When dac.Scope is null, it opens a CommonScope, runs the call and calls Complete;
 * otherwise it runs inside the scope already open on dac. Any exception from the scope or the data
 * call is rethrown as a CommonException at Warn level.
 */
using System;
using System.Collections.Generic;
using System.Transactions;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_CustomerRolePrivilegeInfoServiceBase : BusinessObject, IE_CustomerRolePrivilegeInfoServiceBase
    {
        /// <summary>
        /// Builds an entity holding only EntityID and returns whatever the entity-based getter
        /// returns, which is that same instance.
        /// </summary>
        public virtual E_CustomerRolePrivilegeInfoEntity GetE_CustomerRolePrivilegeInfoEntityByID(string entityID)
        {
            E_CustomerRolePrivilegeInfoEntity myE_CustomerRolePrivilegeInfoEntity = new E_CustomerRolePrivilegeInfoEntity();
            myE_CustomerRolePrivilegeInfoEntity.EntityID = entityID;

            return GetE_CustomerRolePrivilegeInfoEntity(myE_CustomerRolePrivilegeInfoEntity);
        }

        public virtual E_CustomerRolePrivilegeInfoEntity GetE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item)
        {
            try
            {
                // A null dac.Scope means no outer scope is open, so this method opens and
                // completes its own. Otherwise it joins the open scope and leaves completion to
                // whoever opened it.
                if (dac.Scope == null)
                {
                    using (CommonScope myScope = new CommonScope(dac))
                    {
                        new E_CustomerRolePrivilegeInfoDBO(dac).GetE_CustomerRolePrivilegeInfoEntity(item);

                        // Complete runs before the return. If the DBO call throws, Complete is
                        // skipped and the using block disposes the scope without completing it.
                        myScope.Complete();
                        return item;
                    }
                }
                else
                {
                    new E_CustomerRolePrivilegeInfoDBO(dac).GetE_CustomerRolePrivilegeInfoEntity(item);
                    return item;
                }
            }
            catch (Exception e)
            {
                // The caught exception is passed into CommonException, so callers get one
                // exception type for every failure raised in this method.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warn);
            }
        }

        /// <summary>
        /// Goes through this class's own entity-based remove, so a delete by ID gets the same scope
        /// handling and exception wrapping.
        /// </summary>
        public virtual void RemoveE_CustomerRolePrivilegeInfoEntityByID(string entityID)
        {
            E_CustomerRolePrivilegeInfoEntity myE_CustomerRolePrivilegeInfoEntity = new E_CustomerRolePrivilegeInfoEntity();
            myE_CustomerRolePrivilegeInfoEntity.EntityID = entityID;

            RemoveE_CustomerRolePrivilegeInfoEntity(myE_CustomerRolePrivilegeInfoEntity);
        }

        public virtual void RemoveE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope myScope = new CommonScope(dac))
                    {
                        // The DBO is built on this service's dac, so the delete runs on the
                        // connection and scope that were just opened.
                        new E_CustomerRolePrivilegeInfoDBO(dac).RemoveE_CustomerRolePrivilegeInfoEntity(item);

                        myScope.Complete();
                    }
                }
                else
                {
                    new E_CustomerRolePrivilegeInfoDBO(dac).RemoveE_CustomerRolePrivilegeInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warn);
            }
        }

        public virtual E_CustomerRolePrivilegeInfoEntity InsertE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope myScope = new CommonScope(dac))
                    {
                        // Returns the same instance the caller passed in, once the DBO insert has
                        // run inside the scope.
                        new E_CustomerRolePrivilegeInfoDBO(dac).InsertE_CustomerRolePrivilegeInfoEntity(item);

                        myScope.Complete();
                        return item;
                    }
                }
                else
                {
                    new E_CustomerRolePrivilegeInfoDBO(dac).InsertE_CustomerRolePrivilegeInfoEntity(item);
                    return item;
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warn);
            }
        }

        public virtual void UpdateE_CustomerRolePrivilegeInfoEntity(E_CustomerRolePrivilegeInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    // The update has no return value; success is signalled only by the absence of
                    // a CommonException.
                    using (CommonScope myScope = new CommonScope(dac))
                    {
                        new E_CustomerRolePrivilegeInfoDBO(dac).UpdateE_CustomerRolePrivilegeInfoEntity(item);

                        myScope.Complete();
                    }
                }
                else
                {
                    new E_CustomerRolePrivilegeInfoDBO(dac).UpdateE_CustomerRolePrivilegeInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warn);
            }
        }

        public virtual List<E_CustomerRolePrivilegeInfoEntity> GetE_CustomerRolePrivilegeInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // _results starts as an empty list but is replaced in both branches by the DBO's
                // result, so a null from the DBO reaches the caller as null.
                List<E_CustomerRolePrivilegeInfoEntity> _results = new List<E_CustomerRolePrivilegeInfoEntity>();

                if (dac.Scope == null)
                {
                    using (CommonScope myScope = new CommonScope(dac))
                    {
                        _results = new E_CustomerRolePrivilegeInfoDBO(dac).GetE_CustomerRolePrivilegeInfoCollection(args);
                        myScope.Complete();
                    }
                }
                else
                {
                    _results = new E_CustomerRolePrivilegeInfoDBO(dac).GetE_CustomerRolePrivilegeInfoCollection(args);
                }
                return _results;
            }
            catch (Exception e)
            {
                // Wrapping here also covers a failed cast inside the DBO, which surfaces as a
                // CommonException at Warn level.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Warn);
            }
        }
    }
}
