/*
 * Business-level login-information operations that wrap each database call in a scope and
 * repackage failures. Every method creates a new E_LoginInfoDBO on the shared dac and delegates to
 * it. If dac.Scope is null it opens a CommonScope, calls the DBO, and calls Complete before the
 * scope is disposed; otherwise it runs inside the scope already on dac. Any exception is rethrown
 * as a CommonException at Fatal level, and the by-ID variants build an entity carrying only
 * EntityID and route through the item-based methods.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_LoginInfoServiceBase 
        : BusinessObject, IE_LoginInfoServiceBase
    {

        /// <summary>
        /// Returns the object created here after GetE_LoginInfoEntity fills it in place.
        /// </summary>
        public virtual E_LoginInfoEntity GetE_LoginInfoEntityByID(string entityID)
        {

			E_LoginInfoEntity item = new E_LoginInfoEntity();
            item.EntityID = entityID;
            return GetE_LoginInfoEntity(item);
        }


        #region DBMethod

        /// <summary>
        /// GetE_LoginInfoEntity
        /// </summary>
        /// <param name="item">E_LoginInfoEntity instance</param>
        public virtual E_LoginInfoEntity GetE_LoginInfoEntity(E_LoginInfoEntity item)
        {

            try
            {
                // A null Scope means no scope is open on this dac, so this method opens and
                // completes its own; when one exists, the work joins it and it is not completed
                // here.
                if (dac.Scope == null)
                {

                    using (CommonScope scope = new CommonScope(dac))
                    {

                        new E_LoginInfoDBO(dac).GetE_LoginInfoEntity(item);
                        // Complete runs only after the DBO call returns, so an exception skips it
                        // and the scope is disposed without being completed.
                        scope.Complete();

                        return item;
                    }

                }
                else
                {
                    // Runs on the existing scope; nothing here completes or disposes it.
                    new E_LoginInfoDBO(dac).GetE_LoginInfoEntity(item);

                    return item;
                }
            }
            catch (Exception ex)
            {
                // 若异常发生且内部没有异常来处理
                // 则进行封装处理包括log信息，level等级，重新抛出新的异常
                throw new CommonException
                    (ex, CommonDeclare.EnumExceptionLevel.Fatal);
            }

        }


        /// <summary>
        /// Same pattern as GetE_LoginInfoEntityByID, applied to removal.
        /// </summary>
        public virtual void RemoveE_LoginInfoEntityByID(string entityID)
        {
			E_LoginInfoEntity item = new E_LoginInfoEntity();
            item.EntityID = entityID;
            RemoveE_LoginInfoEntity(item);
        }

        /// <summary>
        /// Remove E_LoginInfoEntity
        /// </summary>
        /// <param name="item">E_LoginInfoEntity instance</param>
        public virtual void RemoveE_LoginInfoEntity(E_LoginInfoEntity item)
        {

            try
            {
                if (dac.Scope == null)
                {

                    using (CommonScope scope = new CommonScope(dac))
                    {

                        new E_LoginInfoDBO(dac).RemoveE_LoginInfoEntity(item);
                        scope.Complete();

                    }

                }
                else
                {
                    new E_LoginInfoDBO(dac).RemoveE_LoginInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                // 若异常发生且内部没有异常来处理
                // 则进行封装处理包括log信息，level等级，重新抛出新的异常
                throw new CommonException
                    (ex, CommonDeclare.EnumExceptionLevel.Fatal);
            }

        }

        /// <summary>
        /// Insert E_LoginInfoEntity
        /// </summary>
        /// <param name="item">E_LoginInfoEntity instance</param>
        /// <returns>The inserted item</returns>
        public virtual E_LoginInfoEntity InsertE_LoginInfoEntity(E_LoginInfoEntity item)
        {

            // As in every method here, the catch takes any exception, including a CommonException
            // thrown deeper, so one failure can arrive nested inside another CommonException.
            try
            {
                if (dac.Scope == null)
                {

                    using (CommonScope scope = new CommonScope(dac))
                    {

                        new E_LoginInfoDBO(dac).InsertE_LoginInfoEntity(item);
                        scope.Complete();

                        // The returned item is the same instance passed in, so any values the
                        // insert writes into it are visible through either reference.
                        return item;
                    }

                }
                else
                {
                    new E_LoginInfoDBO(dac).InsertE_LoginInfoEntity(item);

                    return item;
                }
            }
            catch (Exception ex)
            {
                // 若异常发生且内部在发生时没有处理
                // 则在此捕获异常并进行封装处理包括log信息，level等级，重新抛出新的异常
                throw new CommonException
                    (ex, CommonDeclare.EnumExceptionLevel.Fatal);
            }
        }

        /// <summary>
        /// Update E_LoginInfoEntity
        /// </summary>
        /// <param name="item">E_LoginInfoEntity instance</param>
        public virtual void UpdateE_LoginInfoEntity(E_LoginInfoEntity item)
        {

            try
            {
                if (dac.Scope == null)
                {

                    using (CommonScope scope = new CommonScope(dac))
                    {

                        new E_LoginInfoDBO(dac).UpdateE_LoginInfoEntity(item);
                        scope.Complete();

                    }

                }
                else
                {
                    new E_LoginInfoDBO(dac).UpdateE_LoginInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                // 若异常发生且内部在发生时没有处理
                // 则在此捕获异常并进行封装处理包括log信息，level等级，重新抛出新的异常
                throw new CommonException
                    (ex, CommonDeclare.EnumExceptionLevel.Fatal);
            }
        }

        /// <summary>
        /// GetE_LoginInfoCollection
        /// </summary>
        /// <returns> entity collection </returns>
        public virtual List<E_LoginInfoEntity> GetE_LoginInfoCollection(Dictionary<string,object> args)
        {

            try
            {
				// This empty list is replaced by the DBO result on both branches, so the value
				// returned is whatever the DBO produced.
				List<E_LoginInfoEntity> coll = new List<E_LoginInfoEntity>();
                if (dac.Scope == null)
                {

                    using (CommonScope scope = new CommonScope(dac))
                    {

                        coll = new E_LoginInfoDBO(dac).GetE_LoginInfoCollection(args);
                        scope.Complete();

                    }

                }
                else
                {
                    coll = new E_LoginInfoDBO(dac).GetE_LoginInfoCollection(args);
                }

                return coll;
            }
            catch (Exception ex)
            {
                // 若异常发生且内部没有异常来处理
                // 则进行封装处理包括log信息，level等级，重新抛出新的异常
                throw new CommonException
                    (ex, CommonDeclare.EnumExceptionLevel.Fatal);
            }

        }
   
        #endregion DBMethod

    }//End of class
}//End of namespace
