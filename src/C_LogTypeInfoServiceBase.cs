/*
 * Wraps each C_LogTypeInfoDBO call in a CommonScope and turns any failure into a CommonException.
 * Every operation creates a new DBO over the shared dac. When dac.Scope is null it opens its own
 * scope, runs the call and calls Complete. When a scope already exists it runs inside that scope
 * without completing it, leaving that to whoever opened it. The ByID variants build an entity
 * holding only EntityID and delegate to the entity overloads.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class C_LogTypeInfoServiceBase : BusinessObject, IC_LogTypeInfoServiceBase
	{
		/// <summary>
		/// 获取一个C_LogTypeInfoEntity对象
		/// </summary>
		public virtual C_LogTypeInfoEntity GetC_LogTypeInfoEntityByID(string entityID)
		{

			C_LogTypeInfoEntity item = new C_LogTypeInfoEntity();
			item.EntityID = entityID;
			// Returns the result of the entity overload, which is the same instance built here.
			return GetC_LogTypeInfoEntity(item);
		}

		/// <summary>
		/// 获取一个C_LogTypeInfoEntity对象
		/// </summary>
		public virtual C_LogTypeInfoEntity GetC_LogTypeInfoEntity(C_LogTypeInfoEntity item)
		{

			try
			{
				// A null Scope means no outer scope is open; if the DBO call throws, the using
				// block disposes the scope without Complete having been called.
				if (dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new C_LogTypeInfoDBO(dac).GetC_LogTypeInfoEntity(item);						
						scope.Complete();
						// Returning from inside using still disposes the scope after Complete, and
						// the caller gets back the same item instance that was passed in.
						return item;
					}
				}
				else
				{
					new C_LogTypeInfoDBO(dac).GetC_LogTypeInfoEntity(item);					
					return item;
				}
			}
			catch (Exception ex)
			{
				// 操作失败则抛出异常
				throw new CommonException(ex);
			}		
		}

		/// <summary>
		/// 移除一个C_LogTypeInfoEntity对象
		/// </summary>
		public virtual void RemoveC_LogTypeInfoEntityByID(string entityID)
		{
			C_LogTypeInfoEntity item = new C_LogTypeInfoEntity();
			item.EntityID = entityID;
			RemoveC_LogTypeInfoEntity(item);		
		}
		/// <summary>
		/// 移除一个C_LogTypeInfoEntity对象
		/// </summary>
		public virtual void RemoveC_LogTypeInfoEntity(C_LogTypeInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new C_LogTypeInfoDBO(dac).RemoveC_LogTypeInfoEntity(item);						
						scope.Complete();
					}
				}
				else
				{
					new C_LogTypeInfoDBO(dac).RemoveC_LogTypeInfoEntity(item);										
				}
			}
			catch (Exception ex)
			{
				// 操作失败则抛出异常
				throw new CommonException(ex);
			}
		}

		/// <summary>
		/// 插入一个C_LogTypeInfoEntity对象
		/// </summary>
		public virtual C_LogTypeInfoEntity InsertC_LogTypeInfoEntity(C_LogTypeInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new C_LogTypeInfoDBO(dac).InsertC_LogTypeInfoEntity(item);						
						scope.Complete();
						return item;
					}
				}
				else
				{
					new C_LogTypeInfoDBO(dac).InsertC_LogTypeInfoEntity(item);					
					return item;
				}
			}
			catch (Exception ex)
			{
				// 操作失败则抛出异常
				throw new CommonException(ex);
			}
		}
		
		/// <summary>
		/// 更新C_LogTypeInfoEntity对象到DataBase中
		/// </summary>
		public virtual void UpdateC_LogTypeInfoEntity(C_LogTypeInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new C_LogTypeInfoDBO(dac).UpdateC_LogTypeInfoEntity(item);						
						scope.Complete();
					}
				}
				else
				{
					new C_LogTypeInfoDBO(dac).UpdateC_LogTypeInfoEntity(item);					
				}
			}
			catch (Exception ex)
			{
				// 操作失败则抛出异常
				throw new CommonException(ex);
			}
		}

        public virtual List<C_LogTypeInfoEntity> GetC_LogTypeInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is replaced by the DBO result in both branches before it is
                // returned.
                List<C_LogTypeInfoEntity> items = new List<C_LogTypeInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        items = new C_LogTypeInfoDBO(dac).GetC_LogTypeInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    // Inside an existing scope the list is returned without Complete, so
                    // completing the work is left to the code that opened the outer scope.
                    items = new C_LogTypeInfoDBO(dac).GetC_LogTypeInfoCollection(args);
                }
                return items;
            }
            catch (Exception ex)
            {
                // 操作失败则抛出异常
                throw new CommonException(ex);
            }
        }
	}
}
