/*
 * Wraps each news-review operation of N_NewsReviewInfoDBO in scope handling and uniform error
 * reporting. Every method checks dac.Scope. When it is null, the method opens a CommonScope on
 * dac, runs a new N_NewsReviewInfoDBO built on that same dac, and calls Complete. When a scope
 * already exists, the DBO call simply runs without opening another. Any exception, including one
 * raised while creating or completing a scope, is rethrown as a CommonException at Error level.
 * The ByID methods build an entity holding only EntityID and delegate to the item methods.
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
    /// N_NewsReviewInfo service object
    /// </summary>
    public class N_NewsReviewInfoServiceBase : BusinessObject, IN_NewsReviewInfoServiceBase
    {
         #region N_NewsReviewInfo GetN_NewsReviewInfoEntityByID

        /// <summary>
        /// N_NewsReviewInfo GetN_NewsReviewInfoEntityByID
        /// </summary>
        /// <param name="entityID">entityID</param>
        /// <returns>N_NewsReviewInfoEntity</returns>
        public virtual N_NewsReviewInfoEntity GetN_NewsReviewInfoEntityByID(System.String entityID)
        {
            // The entity made here is what GetN_NewsReviewInfoEntity returns, so the result is
            // this same object, not a new one.
            N_NewsReviewInfoEntity item = new N_NewsReviewInfoEntity();
            item.EntityID = entityID;
            return this.GetN_NewsReviewInfoEntity(item);
        }
        #endregion
        #region N_NewsReviewInfo GetN_NewsReviewInfoEntity

        /// <summary>
        /// N_NewsReviewInfo GetN_NewsReviewInfoEntity
        /// </summary>
        /// <param name="item">item</param>
        /// <returns>N_NewsReviewInfoEntity</returns>
        public virtual N_NewsReviewInfoEntity GetN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item)
        {
            try
            {
                // When Scope is null, this call creates and completes a scope of its own;
                // otherwise the DBO call runs with the scope already set on dac.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new N_NewsReviewInfoDBO(this.dac).GetN_NewsReviewInfoEntity(item);
                        // Complete is reached only when the DBO call returns normally. If the call
                        // throws, the using block disposes the scope without Complete having been
                        // called.
                        scope.Complete();
                    }
                }
                else
                {
                    // No Complete is called on this path, since no scope was opened here.
                    new N_NewsReviewInfoDBO(this.dac).GetN_NewsReviewInfoEntity(item);
                }
                return item;
            }
            catch (Exception ex)
            {

                // The original exception is passed to CommonException, and every failure is
                // reported at Error level whatever its kind.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion
        #region N_NewsReviewInfo RemoveN_NewsReviewInfoEntityByID

        /// <summary>
        /// N_NewsReviewInfo RemoveN_NewsReviewInfoEntityByID
        /// </summary>
        /// <param name="entityID">entityID</param>
        public virtual void RemoveN_NewsReviewInfoEntityByID(System.String entityID)
        {
            // Builds its own ID-only entity and calls this class's RemoveN_NewsReviewInfoEntity,
            // so the delete runs under the same scope and error handling.
            N_NewsReviewInfoEntity item = new N_NewsReviewInfoEntity();
            item.EntityID = entityID;
            this.RemoveN_NewsReviewInfoEntity(item);
        }
        #endregion
        #region N_NewsReviewInfo RemoveN_NewsReviewInfoEntity

        /// <summary>
        /// N_NewsReviewInfo RemoveN_NewsReviewInfoEntity
        /// </summary>
        /// <param name="item">item</param>
        public virtual void RemoveN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item)
        {
            try
            {
                // Follows the same scope rule as the get path. The method is void, so success
                // shows only as the absence of an exception.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new N_NewsReviewInfoDBO(this.dac).RemoveN_NewsReviewInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new N_NewsReviewInfoDBO(this.dac).RemoveN_NewsReviewInfoEntity(item);
                }
                return;
            }
            catch (Exception ex)
            {

                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion
        #region N_NewsReviewInfo InsertN_NewsReviewInfoEntity

        /// <summary>
        /// N_NewsReviewInfo InsertN_NewsReviewInfoEntity
        /// </summary>
        /// <param name="item">item</param>
        /// <returns>N_NewsReviewInfoEntity</returns>
        public virtual N_NewsReviewInfoEntity InsertN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // The DBO insert works on item itself, and the method returns that same
                        // instance afterwards.
                        new N_NewsReviewInfoDBO(this.dac).InsertN_NewsReviewInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new N_NewsReviewInfoDBO(this.dac).InsertN_NewsReviewInfoEntity(item);
                }
                return item;
            }
            catch (Exception ex)
            {

                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion
        #region N_NewsReviewInfo UpdateN_NewsReviewInfoEntity

        /// <summary>
        /// N_NewsReviewInfo UpdateN_NewsReviewInfoEntity
        /// </summary>
        /// <param name="item">item</param>
        public virtual void UpdateN_NewsReviewInfoEntity(N_NewsReviewInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new N_NewsReviewInfoDBO(this.dac).UpdateN_NewsReviewInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new N_NewsReviewInfoDBO(this.dac).UpdateN_NewsReviewInfoEntity(item);
                }
                return;
            }
            catch (Exception ex)
            {

                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion

        #region N_NewsReviewInfo GetN_NewsReviewInfoCollection

        /// <summary>
        /// N_NewsReviewInfo GetN_NewsReviewInfoCollection
        /// </summary>
        /// <returns>List[N_NewsReviewInfoEntity]</returns>
        public virtual List<N_NewsReviewInfoEntity> GetN_NewsReviewInfoCollection(Dictionary<String, object> args)
        {
            try
            {
                // Both branches replace this empty list with the DBO result, so the value returned
                // is whatever the DBO gives back, including null if its cast fails.
                List<N_NewsReviewInfoEntity> item = new List<N_NewsReviewInfoEntity>();

                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // A new DBO is created for each call but shares this.dac, so its
                        // connection test picks the Oracle or the plain procedure for the list.
                        item = new N_NewsReviewInfoDBO(this.dac).GetN_NewsReviewInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    item = new N_NewsReviewInfoDBO(this.dac).GetN_NewsReviewInfoCollection(args);
                }
                return item;
            }
            catch (Exception ex)
            {

                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
            }
        }
        #endregion
    }
}
