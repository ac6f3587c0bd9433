/*
 * Provides create, read, update, delete and filtered-list operations for B_BonusList entities.
 * Every operation builds a B_BonusListDBO on the shared dac and hands the work to it. When dac has
 * no active Scope, the operation opens its own CommonScope and completes it after the DBO call;
 * otherwise it runs inside the caller's existing scope. Each entity and collection method rethrows
 * any exception wrapped in a CommonException. The by-ID variants build an entity holding only the
 * key and route through the entity overloads.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
#region Exception


#endregion

namespace BelriFen.Obrenix.BusinessImplement
{
	public class B_BonusListServiceBase : BelriFen.FrameWork.DAService.BusinessObject,BelriFen.Obrenix.BusinessInterface.IB_BonusListServiceBase
	{
		#region B_BonusList functions implemented from the interface

		/// <summary>
        /// 根据实体的主键标识符查询该实体
        /// </summary>
        /// <param name="entityID">实体的主键</param>
        /// <returns>获取的实体</returns>
		public virtual B_BonusListEntity GetB_BonusListEntityByID(string entityID)
		{
			// Only EntityID is set, so the lookup depends on the key alone and reuses the scope
			// and exception handling of GetB_BonusListEntity.
			B_BonusListEntity item = new B_BonusListEntity();
			item.EntityID = entityID;
			return this.GetB_BonusListEntity(item);
		}

		/// <summary>
        /// 查询实体
        /// </summary>
        /// <param name="item">实体查询的参数</param>
        /// <returns>返回查询的实体</returns>
		public virtual B_BonusListEntity GetB_BonusListEntity(B_BonusListEntity item)
		{
			try
			{
				// No open scope means no caller owns a unit of work, so this call creates one and
				// is responsible for completing it.
				if( dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						B_BonusListDBO B_BonusListDBO = new B_BonusListDBO( dac); 
						// The DBO fills the passed item in place, and that same instance is
						// returned rather than a new object.
						B_BonusListDBO.GetB_BonusListEntity( item );
						// Complete runs only after the DBO call returns, so an exception skips it
						// and the scope is disposed uncompleted.
						scope.Complete();
						return item;
					}
				}
				else
				{
					// Here the work joins the caller's scope, and completing it is left to whoever
					// opened that scope.
					B_BonusListDBO B_BonusListDBO = new B_BonusListDBO( dac); 
					B_BonusListDBO.GetB_BonusListEntity( item );
					return item;
				}
			}
			catch (Exception ex)
			{
				// Failures from scope creation or the DBO call surface as a CommonException built
				// from the original exception.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.CommonExceptionLevel);
			}
		}
		
		/// <summary>
        /// 根据主键删除实体
        /// </summary>
        /// <param name="entityID">实体的主键</param>
		public virtual void RemoveB_BonusListEntityByID(string entityID)
		{
			// Only the key is set on the throwaway entity used to identify the row.
			B_BonusListEntity item = new B_BonusListEntity();
			item.EntityID = entityID;
			this.RemoveB_BonusListEntity(item);
		}

		/// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="item">要删除的实体</param>
		public virtual void RemoveB_BonusListEntity(B_BonusListEntity item)
		{
			try
			{
				if( dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						B_BonusListDBO B_BonusListDBO = new B_BonusListDBO( dac); 
						B_BonusListDBO.RemoveB_BonusListEntity( item );
						scope.Complete();
					}
				}
				else
				{
					B_BonusListDBO B_BonusListDBO = new B_BonusListDBO( dac); 
					B_BonusListDBO.RemoveB_BonusListEntity( item );
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.CommonExceptionLevel);
			}
		}

		/// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="item">要插入的实体</param>
        /// <returns>插入成功后的实体</returns>
		public virtual B_BonusListEntity InsertB_BonusListEntity(B_BonusListEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						B_BonusListDBO B_BonusListDBO = new B_BonusListDBO(dac); 
						B_BonusListDBO.InsertB_BonusListEntity(item);
						scope.Complete();
						// The caller's own item is returned, so any values the DBO writes to it
						// during insert are visible afterward.
						return item;
					}
				}
				else
				{
					B_BonusListDBO B_BonusListDBO = new B_BonusListDBO(dac); 
					B_BonusListDBO.InsertB_BonusListEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.CommonExceptionLevel);
			}
		}
		
		/// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="item">要更新的实体</param>
		public virtual void UpdateB_BonusListEntity(B_BonusListEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						B_BonusListDBO B_BonusListDBO = new B_BonusListDBO(dac); 
						B_BonusListDBO.UpdateB_BonusListEntity(item);
						scope.Complete();
					}
				}
				else
				{
					B_BonusListDBO B_BonusListDBO = new B_BonusListDBO(dac); 
					B_BonusListDBO.UpdateB_BonusListEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.CommonExceptionLevel);
			}
		}

		/// <summary>
        /// 查询实体
        /// </summary>
        /// <param name="args">查询条件</param>
		/// <returns>实体集合</returns>
		public virtual List<B_BonusListEntity> GetB_BonusListCollection(Dictionary<String,Object> args)
		{
			try
			{ 
				// Both branches overwrite this empty list, so the caller receives exactly the list
				// the DBO returns.
				List<B_BonusListEntity> ReturnCollection = new List<B_BonusListEntity>();
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						// The args dictionary is passed through unchanged, and how its keys filter
						// the results is decided by the DBO.
						ReturnCollection = (new B_BonusListDBO(dac)).GetB_BonusListCollection(args);
						scope.Complete();
					}
				}
				else
				{
					ReturnCollection = (new B_BonusListDBO(dac)).GetB_BonusListCollection(args);
				}
				return ReturnCollection;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.CommonExceptionLevel);
			}
		}
		#endregion

	}
}
