/*
 * Wraps each dictionary-info data operation in scope handling and exception conversion. Each
 * method checks dac.Scope. With no scope active, it opens a CommonScope over dac, runs the
 * matching C_DictionaryInfoDBO call and calls Complete. With a scope already active, it runs the
 * call inside that scope and leaves completion to whoever opened it. A new C_DictionaryInfoDBO is
 * built per call from the same dac, so it shares this service's connection and scope, and any
 * exception is rethrown wrapped in CommonException.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    ///	<summary>
    ///	C_DictionaryInfoServiceBase : BusinessObject 业务服务类
    ///	</summary>
    public class C_DictionaryInfoServiceBase : BusinessObject, IC_DictionaryInfoServiceBase
    {
            #region 方法区

		/// <summary>
		/// 通过主键获取C_DictionaryInfo业务对象
		/// </summary>
        /// <param name="entityID"></param>
		public virtual C_DictionaryInfoEntity GetC_DictionaryInfoEntityByID(string entityID)
		{
			// Creates a key-only entity; the get below fills that same instance and returns it.
			C_DictionaryInfoEntity item = new C_DictionaryInfoEntity();
			item.EntityID = entityID;
			return GetC_DictionaryInfoEntity(item);
		}
		
		/// <summary>
		/// 通过主键获取C_DictionaryInfo业务对象
		/// </summary>
        /// <param name="item"></param>
        public virtual C_DictionaryInfoEntity GetC_DictionaryInfoEntity(C_DictionaryInfoEntity item)
        {
            try
            {
                // With no outer scope, this call owns its own. Complete runs only after the data
                // call returns normally, and the return inside using happens after Complete but
                // before the scope is disposed. If the call throws, Complete is skipped and
                // control goes to the catch block.
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new C_DictionaryInfoDBO(dac).GetC_DictionaryInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    // An outer scope is already active, so the call joins it and does not complete
                    // it. Completion stays with the code that opened that scope.
                    new C_DictionaryInfoDBO(dac).GetC_DictionaryInfoEntity(item);
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Wraps every failure, database errors included, in CommonException, so callers
                // catch a single exception type.
                throw new CommonException(ex);
            }
        }
		
            #endregion

		#region 方法区

		/// <summary>
        /// 通过主键删除C_DictionaryInfo业务对象
        /// </summary>
        /// <param name="entityID">对象的主键</param>
		public virtual void RemoveC_DictionaryInfoEntityByID(string entityID)
        {
			C_DictionaryInfoEntity item = new C_DictionaryInfoEntity();
			item.EntityID = entityID;
            RemoveC_DictionaryInfoEntity(item);
        }
		
        /// <summary>
        /// 通过主键删除C_DictionaryInfo业务对象
        /// </summary>
        /// <param name="item">表示该对象的类</param>
        public virtual void RemoveC_DictionaryInfoEntity(C_DictionaryInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new C_DictionaryInfoDBO(dac).RemoveC_DictionaryInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new C_DictionaryInfoDBO(dac).RemoveC_DictionaryInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex);
            }
        }


		/// <summary>
		/// 添加对象
		/// </summary>
		/// <param name="item"></param>
		public virtual C_DictionaryInfoEntity InsertC_DictionaryInfoEntity(C_DictionaryInfoEntity item)
		{
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {															
						new C_DictionaryInfoDBO(dac).InsertC_DictionaryInfoEntity(item);
                        scope.Complete();
						// Returns the same instance that was passed in, after the DBO has inserted
						// it.
						return item;
                    }
                }
                else
                {									 
					new C_DictionaryInfoDBO(dac).InsertC_DictionaryInfoEntity(item);
					return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex);
            }
		}
		
		/// <summary>
		/// 更新对象
		/// </summary>
		/// <param name="item"></param>
		public virtual void UpdateC_DictionaryInfoEntity(C_DictionaryInfoEntity item)
		{
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {															
						new C_DictionaryInfoDBO(dac).UpdateC_DictionaryInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {									 
					new C_DictionaryInfoDBO(dac).UpdateC_DictionaryInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex);
            }
		}

		/// <summary>
		/// 根据查询条件获取C_DictionaryInfo业务对象集合(业务实体集合)
		/// </summary>
		/// <param name="args">查询参数</param>
		public virtual List<C_DictionaryInfoEntity> GetC_DictionaryInfoCollection( Dictionary<string, object> args)
		{
            try
            {
                // The empty list is only a placeholder; both branches replace it with the DBO
                // result.
                List<C_DictionaryInfoEntity> list = new List<C_DictionaryInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        list = new C_DictionaryInfoDBO(dac).GetC_DictionaryInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    list = new C_DictionaryInfoDBO(dac).GetC_DictionaryInfoCollection(args);
                }
                return list;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex);
            }
		}

		#endregion
    }
}
