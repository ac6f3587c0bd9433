/*
 * Business-layer service for dictionary catalog entries that wraps each call to
 * C_DictionaryCatalogDBO in a scope handled by dac. Every method follows the same pattern: if
 * dac.Scope is null it opens a CommonScope, runs the DBO operation and calls Complete; otherwise
 * it joins the scope already open and leaves completion to its owner. A new DBO is created for
 * every call and shares this service's dac, so the connection and any open scope carry over. Any
 * exception from either path is rethrown wrapped in a CommonException marked Serious.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class C_DictionaryCatalogServiceBase : BusinessObject,IC_DictionaryCatalogServiceBase
	{
        #region 常规方法

        /// <summary>
        /// 获取对象
        /// </summary>
        /// <param name="entityID">实体对象标识</param>
        /// <returns>返回获取实体对象</returns>
        public virtual C_DictionaryCatalogEntity GetC_DictionaryCatalogEntityByID(string entityID)
        {
            // Key-only entity; the filled instance comes back from the entity overload.
            C_DictionaryCatalogEntity entity = new C_DictionaryCatalogEntity();
            entity.EntityID = entityID;
            return GetC_DictionaryCatalogEntity(entity);
        }


        /// <summary>
        /// 获取对象
        /// </summary>
        /// <param name="item">实体对象</param>
        /// <returns>返回获取实体对象</returns>
        public virtual C_DictionaryCatalogEntity GetC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item)
        {
              try
              {
              // No open scope means this call owns one; a scope already open on dac belongs to an
              // outer caller and is joined without completing it.
              if (this.dac.Scope == null)
              {
                  using (CommonScope scope = new CommonScope(this.dac))
                  {
                      new C_DictionaryCatalogDBO(dac).GetC_DictionaryCatalogEntity(item);
                      // Complete runs only after the DBO call returns, so a failing lookup leaves
                      // the scope disposed without Complete.
                      scope.Complete();
                      return item;
                  }
              }
              // Inside an outer scope nothing is completed here; the outer owner decides.
              new C_DictionaryCatalogDBO(dac).GetC_DictionaryCatalogEntity(item);
              return item;
              }
              catch (Exception e)
              {
                  // Wraps every failure, including ones from scope creation, so callers see
                  // CommonException rather than the provider exception.
                  throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Serious);
              }
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="entityID">实体对象标识</param>
        public virtual void RemoveC_DictionaryCatalogEntityByID(string entityID)
        {
            // Delete by ID needs only EntityID; the other properties stay as the entity
            // constructor leaves them.
            C_DictionaryCatalogEntity entity = new C_DictionaryCatalogEntity();
            entity.EntityID = entityID;
            RemoveC_DictionaryCatalogEntity(entity);
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void RemoveC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item)
        {
              try
              {
              if (this.dac.Scope == null)
              {
                  using (CommonScope scope = new CommonScope(this.dac))
                  {
                      // Own scope path: Complete is skipped if the delete throws.
                      new C_DictionaryCatalogDBO(dac).RemoveC_DictionaryCatalogEntity(item);
                      scope.Complete();
                  }
              }
              else
              {
                  new C_DictionaryCatalogDBO(dac).RemoveC_DictionaryCatalogEntity(item);
              }
              }
              catch (Exception e)
              {
                  throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Serious);
              }

        }

        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual C_DictionaryCatalogEntity InsertC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item)
        {
              try
              {
              if (this.dac.Scope == null)
              {
                  using (CommonScope scope = new CommonScope(this.dac))
                  {
                      new C_DictionaryCatalogDBO(dac).InsertC_DictionaryCatalogEntity(item);
                      scope.Complete();
                      // Returns the same instance that was passed in, after Complete and before
                      // the scope is disposed.
                      return item;
                  }
              }
              new C_DictionaryCatalogDBO(dac).InsertC_DictionaryCatalogEntity(item);
              return item;
              }
              catch (Exception e)
              {
                  throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Serious);
              }
        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="item">实体对象</param>
        public virtual void UpdateC_DictionaryCatalogEntity(C_DictionaryCatalogEntity item)
        {
              try
              {
              if (this.dac.Scope == null)
              {
                  using (CommonScope scope = new CommonScope(this.dac))
                  {
                      // Same ownership rule as delete: complete only the scope this call opened.
                      new C_DictionaryCatalogDBO(dac).UpdateC_DictionaryCatalogEntity(item);
                      scope.Complete();
                  }
              }
              else
              {
                  new C_DictionaryCatalogDBO(dac).UpdateC_DictionaryCatalogEntity(item);
              }
              }
              catch (Exception e)
              {
                  throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Serious);
              }

        }

        /// <summary>
        /// 获取所有对象集
        /// </summary>
        public virtual List<C_DictionaryCatalogEntity> GetC_DictionaryCatalogCollection(Dictionary<string, object> args)
        {
              try
              {
              // Start value is replaced on both paths, so an empty list returns only if the DBO
              // itself yields one.
              List<C_DictionaryCatalogEntity> collection = new	List<C_DictionaryCatalogEntity>();
              if (this.dac.Scope == null)
              {
                  using (CommonScope scope = new CommonScope(this.dac))
                  {
                      collection = new C_DictionaryCatalogDBO(dac).GetC_DictionaryCatalogCollection(args);
                      scope.Complete();
                  }
              }
              else
              {
                  collection = new C_DictionaryCatalogDBO(dac).GetC_DictionaryCatalogCollection(args);
              }
              // Returned after the using block ends, so an owned scope is already disposed by now.
              return collection;
              }
              catch (Exception e)
              {
                  throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Serious);
              }
        }

        #endregion
    }
  }
