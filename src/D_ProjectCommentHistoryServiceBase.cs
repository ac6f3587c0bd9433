/*
 * Wraps each D_ProjectCommentHistoryDBO operation in a unit of work kept on dac. Every method
 * checks dac.Scope: when none is open it creates a CommonScope over dac, runs a new DBO built on
 * the same dac, and calls Complete; when one is already open it runs the DBO inside it and leaves
 * completion to the code that opened it. Any exception, including one raised while the scope is
 * disposed, is rethrown as a CommonException at Fatal level wrapping the original.
 */
using System;
using System.Collections.Generic;
using EvleLinBusinessInterface = BelriFen.Obrenix.BusinessInterface;
using EvleLinBusinessEntity = BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 工程备注历史服务
	/// </summary>
	public class D_ProjectCommentHistoryServiceBase : BusinessObject, EvleLinBusinessInterface.ID_ProjectCommentHistoryServiceBase
	{

		#region 获取工程备注历史 方法

		/// <summary>
		/// 获取工程备注历史
		/// </summary>
		/// <param name="entityID">实体内码</param>
		/// <returns>D_ProjectCommentHistoryEntity</returns>
		public virtual EvleLinBusinessEntity.D_ProjectCommentHistoryEntity GetD_ProjectCommentHistoryEntityByID(string entityID)
		{
			// Only EntityID is set; the object returned is this same instance after it has passed
			// through the DBO read.
			EvleLinBusinessEntity.D_ProjectCommentHistoryEntity item = new EvleLinBusinessEntity.D_ProjectCommentHistoryEntity();
			item.EntityID = entityID;

			return GetD_ProjectCommentHistoryEntity(item);
		}

		/// <summary>
		/// 获取工程备注历史
		/// </summary>
		/// <param name="item">带查询条件的实体</param>
		/// <returns>D_ProjectCommentHistoryEntity</returns>
		public virtual EvleLinBusinessEntity.D_ProjectCommentHistoryEntity GetD_ProjectCommentHistoryEntity(EvleLinBusinessEntity.D_ProjectCommentHistoryEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					// Complete runs only after the DBO call returns normally; if that call throws,
					// the scope is disposed without Complete having been called, and the catch
					// below wraps the error.
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_ProjectCommentHistoryDBO(dac).GetD_ProjectCommentHistoryEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					// An enclosing scope already exists, so this path does not call Complete and
					// leaves it to the code that opened the scope.
					new D_ProjectCommentHistoryDBO(dac).GetD_ProjectCommentHistoryEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				// Every failure surfaces as CommonException at Fatal level, so callers cannot
				// catch the original exception type directly.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

		#endregion


		#region 删除工程备注历史 方法

		/// <summary>
		/// 删除工程备注历史
		/// </summary>
		/// <param name="entityID">实体内码</param>
		public virtual void RemoveD_ProjectCommentHistoryEntityByID(string entityID)
		{
			// Delete by ID builds a key-only entity, so it goes through the same scope handling as
			// RemoveD_ProjectCommentHistoryEntity.
			EvleLinBusinessEntity.D_ProjectCommentHistoryEntity item = new EvleLinBusinessEntity.D_ProjectCommentHistoryEntity();
			item.EntityID = entityID;

			RemoveD_ProjectCommentHistoryEntity(item);
		}

		/// <summary>
		/// 删除工程备注历史
		/// </summary>
		/// <param name="item">要删除的实体</param>
		public virtual void RemoveD_ProjectCommentHistoryEntity(EvleLinBusinessEntity.D_ProjectCommentHistoryEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_ProjectCommentHistoryDBO(dac).RemoveD_ProjectCommentHistoryEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_ProjectCommentHistoryDBO(dac).RemoveD_ProjectCommentHistoryEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}
		#endregion


		#region 添加工程备注历史

		/// <summary>
		/// 添加工程备注历史
		/// </summary>
		/// <param name="item">要添加的实体</param>
		/// <returns>D_ProjectCommentHistoryEntity</returns>
		public virtual EvleLinBusinessEntity.D_ProjectCommentHistoryEntity InsertD_ProjectCommentHistoryEntity(EvleLinBusinessEntity.D_ProjectCommentHistoryEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						// The item returned is the one passed in, not a copy, so any values the
						// DBO writes onto it during the insert are visible to the caller.
						new D_ProjectCommentHistoryDBO(dac).InsertD_ProjectCommentHistoryEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new D_ProjectCommentHistoryDBO(dac).InsertD_ProjectCommentHistoryEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}


		#region 更新工程备注历史

		/// <summary>
		/// 更新工程备注历史
		/// </summary>
		/// <param name="item">用于更新的工程备注历史</param>
		public virtual void UpdateD_ProjectCommentHistoryEntity(EvleLinBusinessEntity.D_ProjectCommentHistoryEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_ProjectCommentHistoryDBO(dac).UpdateD_ProjectCommentHistoryEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_ProjectCommentHistoryDBO(dac).UpdateD_ProjectCommentHistoryEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}
		#endregion


		#endregion

		#region 得到工程备注历史列表

		/// <summary>
		/// 得到工程备注历史列表
		/// </summary>
		/// <param name="args">查询条件</param>
		/// <returns>List[D_ProjectCommentHistoryEntity]</returns>
		public virtual List<EvleLinBusinessEntity.D_ProjectCommentHistoryEntity> GetD_ProjectCommentHistoryCollection(Dictionary<string, object> args)
		{
			try
			{
				// The empty list is overwritten on both branches before the return, so what the
				// caller gets is exactly the DBO's list.
				List<EvleLinBusinessEntity.D_ProjectCommentHistoryEntity> collection = new List<EvleLinBusinessEntity.D_ProjectCommentHistoryEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						collection = new D_ProjectCommentHistoryDBO(dac).GetD_ProjectCommentHistoryCollection(args);
						scope.Complete();
					}
				}
				else
				{
					collection = new D_ProjectCommentHistoryDBO(dac).GetD_ProjectCommentHistoryCollection(args);
				}
				return collection;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}
		#endregion

	}
}
