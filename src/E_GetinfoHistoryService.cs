/*
 * Exposes the E_GetinfoHistory operations to callers, delegating each one to a new
 * E_GetinfoHistoryDBO built on the service's own dac. Each entity-taking and list method first
 * checks dac.Scope. When no scope is active, it opens a CommonScope around the DBO call and calls
 * Complete after the call returns; otherwise it runs inside the existing scope without calling
 * Complete. Any exception is rethrown wrapped in a CommonException at Level3. The ID-taking
 * methods build a key-only entity and forward to the entity overloads.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;


//------------------------------
//E_GetinfoHistoryService
//------------------------------
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// Every method is virtual; E_GetinfoHistoryService adds the constructors and the
    /// IE_GetinfoHistoryService interface.
    /// </summary>
    public class E_GetinfoHistoryServiceBase : BusinessObject, IE_GetinfoHistoryServiceBase
    {
        #region E_GetinfoHistoryEntity GetE_GetinfoHistoryEntityByID(string entityID)
        /// <summary>
        /// Returns the entity created here after the DBO has filled it, not a separate copy.
        /// </summary>
        public virtual E_GetinfoHistoryEntity GetE_GetinfoHistoryEntityByID(string entityID)
        {
            E_GetinfoHistoryEntity tmp_E_GetinfoHistoryEntity = new E_GetinfoHistoryEntity();
            //设置主键
            tmp_E_GetinfoHistoryEntity.EntityID = entityID;
            return GetE_GetinfoHistoryEntity(tmp_E_GetinfoHistoryEntity);
        }
        #endregion

        #region E_GetinfoHistoryEntity GetE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        public virtual E_GetinfoHistoryEntity GetE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        {
            try
            {
                // With no scope on dac, this call opens its own CommonScope. If the DBO call
                // throws, Complete is skipped and the using block still disposes the scope.
                if (dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        new E_GetinfoHistoryDBO(this.dac).GetE_GetinfoHistoryEntity(item);
                        // Complete runs only after the DBO call returns, and before the return
                        // statement leaves the using block.
                        cs.Complete();

                        return item;
                    }
                }
                else
                {
                    // Inside an existing scope the DBO call runs without Complete being called
                    // here.
                    new E_GetinfoHistoryDBO(this.dac).GetE_GetinfoHistoryEntity(item);

                    return item;
                }
            }
            catch (Exception ex)
            {
                // Every failure is wrapped at Level3, including one already thrown as a
                // CommonException; the original is passed in as ex.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level3);
            }
        }
        #endregion

        #region void RemoveE_GetinfoHistoryEntityByID(string entityID)
        /// <summary>
        /// Builds an entity carrying only EntityID and deletes through
        /// RemoveE_GetinfoHistoryEntity, so it gets the same scope handling.
        /// </summary>
        public virtual void RemoveE_GetinfoHistoryEntityByID(string entityID)
        {
            E_GetinfoHistoryEntity tmp_E_GetinfoHistoryEntity = new E_GetinfoHistoryEntity();
            //设置主键
            tmp_E_GetinfoHistoryEntity.EntityID = entityID;
            RemoveE_GetinfoHistoryEntity(tmp_E_GetinfoHistoryEntity);
        }
        #endregion

        #region void RemoveE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        public virtual void RemoveE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        new E_GetinfoHistoryDBO(this.dac).RemoveE_GetinfoHistoryEntity(item);
                        cs.Complete();
                    }
                }
                else
                {
                    new E_GetinfoHistoryDBO(this.dac).RemoveE_GetinfoHistoryEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level3);
            }
        }
        #endregion

        #region E_GetinfoHistoryEntity InsertE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        public virtual E_GetinfoHistoryEntity InsertE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        new E_GetinfoHistoryDBO(this.dac).InsertE_GetinfoHistoryEntity(item);
                        cs.Complete();

                        // Returns the same item passed in, after InsertEntity has run on it.
                        return item;
                    }
                }
                else
                {
                    new E_GetinfoHistoryDBO(this.dac).InsertE_GetinfoHistoryEntity(item);

                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level3);
            }
        }
        #endregion

        #region void UpateE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        /// <summary>
        /// Follows the same scope pattern as the delete and returns nothing, so item is the only
        /// place the caller can see any changes.
        /// </summary>
        public virtual void UpdateE_GetinfoHistoryEntity(E_GetinfoHistoryEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        new E_GetinfoHistoryDBO(this.dac).UpdateE_GetinfoHistoryEntity(item);
                        cs.Complete();
                    }
                }
                else
                {
                    new E_GetinfoHistoryDBO(this.dac).UpdateE_GetinfoHistoryEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level3);
            }
        }
        #endregion

        #region List<E_GetinfoHistoryEntity> GetE_GetinfoHistoryCollection(args)
        public virtual List<E_GetinfoHistoryEntity> GetE_GetinfoHistoryCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list is replaced by the DBO result in both branches, so the caller
                // gets whatever the DBO returned, which is null when its cast fails.
                List<E_GetinfoHistoryEntity> itemCol = new List<E_GetinfoHistoryEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(dac))
                    {
                        itemCol = new E_GetinfoHistoryDBO(this.dac).GetE_GetinfoHistoryCollection(args);
                        cs.Complete();
                    }
                }
                else
                {
                    itemCol = new E_GetinfoHistoryDBO(this.dac).GetE_GetinfoHistoryCollection(args);
                }

                return itemCol;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level3);
            }
        }
        #endregion

    }
    public class E_GetinfoHistoryService : E_GetinfoHistoryServiceBase, IE_GetinfoHistoryService
    {
        /// <summary>
        /// Leaves dac unassigned in this class.
        /// </summary>
        public E_GetinfoHistoryService()
        {

        }

        /// <summary>
        /// A null dac is replaced by a new DataAccess, so this constructor never leaves dac null. A
        /// non-null dac is shared with the caller, along with its Scope.
        /// </summary>
        public E_GetinfoHistoryService(DataAccess dac)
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
