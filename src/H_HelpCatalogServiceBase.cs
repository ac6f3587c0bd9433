/*
 * Each operation on help catalog records passes the entity or filter arguments to a new
 * H_HelpCatalogDBO built on the shared dac. When dac has no Scope, the call runs inside a fresh
 * CommonScope that is completed only after the DBO call returns, so a throwing call leaves it
 * uncompleted. When a scope already exists, the call runs directly inside it. Any exception comes
 * back out wrapped in a CommonException at Warn level.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	

	using BelriFen.FrameWork.DAService;
	using static BelriFen.FrameWork.Common.CommonDeclare;
	using BelriFen.FrameWork.Common;
	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.Obrenix.BusinessEntity;

	public class H_HelpCatalogServiceBase : BusinessObject, IH_HelpCatalogServiceBase
	{
	    #region GetH_HelpCatalogEntity(H_HelpCatalogEntity item)
		
		/// <summary>
		/// 通过主键获取H_HelpCatalog表的记录
		/// </summary>
		/// <param name="entityID"></param>
		public virtual H_HelpCatalogEntity GetH_HelpCatalogEntityByID(string entityID)
		{
			// Only EntityID is filled in; the same object goes to the DBO and comes back, so the
			// result is whatever the DBO writes into it.
			H_HelpCatalogEntity entity = new H_HelpCatalogEntity();
			entity.EntityID = entityID;
			return GetH_HelpCatalogEntity(entity);
		}

		/// <summary>
		/// 获取H_HelpCatalog表的记录
		/// </summary>
		/// <param name="item"></param>
		public virtual H_HelpCatalogEntity GetH_HelpCatalogEntity(H_HelpCatalogEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					// With no outer scope, a new CommonScope covers just this read; Complete runs
					// only if the DBO call returns without throwing.
					using(CommonScope commonScope = new CommonScope(dac))
					{
						new H_HelpCatalogDBO(dac).GetH_HelpCatalogEntity(item);
						commonScope.Complete();
						return item;
					}
				}
				
				// An outer scope already exists, so the DBO runs inside it and this method neither
				// opens nor completes a scope.
				new H_HelpCatalogDBO(dac).GetH_HelpCatalogEntity(item);
				return item;
			}
			catch (System.Exception ex)
			{
				// The original exception is passed into the CommonException, so callers get one
				// wrapper type at Warn level for every failure, including one raised by
				// CommonScope itself.
				throw new CommonException(ex, EnumExceptionLevel.Warn);
			}
		}
		#endregion

		#region RemoveH_HelpCatalogEntity(H_HelpCatalogEntity item)
		/// <summary>
		/// 通过主键删除H_HelpCatalog表的记录
		/// </summary>
		/// <param name="entityID"></param>
		public virtual void RemoveH_HelpCatalogEntityByID(string entityID)
		{
			// Deleting by key needs only a blank entity holding EntityID; every other field stays
			// at its default.
			H_HelpCatalogEntity entity = new H_HelpCatalogEntity();
			entity.EntityID = entityID;
			RemoveH_HelpCatalogEntity(entity);
		}

		/// <summary>
		/// 删除H_HelpCatalog表的记录
		/// </summary>
		/// <param name="item"></param>
		public virtual void RemoveH_HelpCatalogEntity(H_HelpCatalogEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope commonScope = new CommonScope(dac))
					{
						new H_HelpCatalogDBO(dac).RemoveH_HelpCatalogEntity(item);
						commonScope.Complete();
					}
				}
				else
					new H_HelpCatalogDBO(dac).RemoveH_HelpCatalogEntity(item);
			}
			catch (System.Exception ex)
			{
				throw new CommonException(ex, EnumExceptionLevel.Warn);
			}
		}
		#endregion

		#region InsertH_HelpCatalogEntity(H_HelpCatalogEntity item)
		/// <summary>
		/// 将实体插入进H_HelpCatalog表
		/// </summary>
		/// <param name="item"></param>
		public virtual H_HelpCatalogEntity InsertH_HelpCatalogEntity(H_HelpCatalogEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope commonScope = new CommonScope(dac))
					{
						new H_HelpCatalogDBO(dac).InsertH_HelpCatalogEntity(item);
						commonScope.Complete();
						// Returns the caller's own instance, so any values the DBO sets on it
						// during insert are visible through both references.
						return item;
					}
				}
				
				new H_HelpCatalogDBO(dac).InsertH_HelpCatalogEntity(item);
				return item;
			}
			catch (System.Exception ex)
			{
				throw new CommonException(ex, EnumExceptionLevel.Warn);
			}
		}
		#endregion

		#region UpdateH_HelpCatalogEntity(H_HelpCatalogEntity item)
		/// <summary>
		/// 更新H_HelpCatalog表
		/// </summary>
		/// <param name="item"></param>
		public virtual void UpdateH_HelpCatalogEntity(H_HelpCatalogEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope commonScope = new CommonScope(dac))
					{
						new H_HelpCatalogDBO(dac).UpdateH_HelpCatalogEntity(item);
						commonScope.Complete();
					}
				}
				else
					new H_HelpCatalogDBO(dac).UpdateH_HelpCatalogEntity(item);
			}
			catch (System.Exception ex)
			{
				throw new CommonException(ex, EnumExceptionLevel.Warn);
			}
		}
		#endregion

		#region GetH_HelpCatalogCollection(Dictionary<string, object> args)
		/// <summary>
		/// 获取H_HelpCatalog表的所有记录
		/// </summary>
		/// <param name="args"></param>
		public virtual List<H_HelpCatalogEntity> GetH_HelpCatalogCollection(Dictionary<string, object> args)
		{
			try
			{	
				// This empty list is replaced by the DBO's result on both paths, so what an empty
				// match returns depends on the DBO.
				List<H_HelpCatalogEntity> list = new List<H_HelpCatalogEntity>();
				if(dac.Scope == null)
				{
					using(CommonScope commonScope = new CommonScope(dac))
					{
						list = new H_HelpCatalogDBO(dac).GetH_HelpCatalogCollection(args);
						commonScope.Complete();
					}
				}
				else
					list = new H_HelpCatalogDBO(dac).GetH_HelpCatalogCollection(args);

				return list;
			}
			catch (System.Exception ex)
			{
				throw new CommonException(ex, EnumExceptionLevel.Warn);
			}
		}
		#endregion
	}
}
