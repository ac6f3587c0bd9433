/*
 * Wraps get, remove, insert, update and list calls on D_ProjectCommentDBO in a unit of work held
 * on dac. Each method opens and completes its own CommonScope only when dac.Scope is null;
 * otherwise it runs inside the existing scope without completing it. A fresh DBO is built on the
 * shared dac for every call, and any exception leaves as a Fatal CommonException wrapping the
 * original.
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
	/// 工程备注服务
	/// </summary>
	public class D_ProjectCommentServiceBase : BusinessObject, EvleLinBusinessInterface.ID_ProjectCommentServiceBase
	{

		#region 获取工程备注 方法

		/// <summary>
		/// 获取工程备注
		/// </summary>
		/// <param name="entityID">实体内码</param>
		/// <returns>D_ProjectCommentEntity</returns>
		public virtual EvleLinBusinessEntity.D_ProjectCommentEntity GetD_ProjectCommentEntityByID(string entityID)
		{
			// The lookup key is EntityID alone; this same instance is passed on to
			// GetD_ProjectCommentEntity and returned by it.
			EvleLinBusinessEntity.D_ProjectCommentEntity item = new EvleLinBusinessEntity.D_ProjectCommentEntity();
			item.EntityID = entityID;

			return GetD_ProjectCommentEntity(item);
		}

		/// <summary>
		/// 获取工程备注
		/// </summary>
		/// <param name="item">带查询条件的实体</param>
		/// <returns>D_ProjectCommentEntity</returns>
		public virtual EvleLinBusinessEntity.D_ProjectCommentEntity GetD_ProjectCommentEntity(EvleLinBusinessEntity.D_ProjectCommentEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					// Disposal of the scope happens inside the try, so an error raised while
					// disposing is wrapped the same way as one from the DBO.
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_ProjectCommentDBO(dac).GetD_ProjectCommentEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					// An enclosing scope already exists, so the read joins it and Complete is left
					// to the scope's owner.
					new D_ProjectCommentDBO(dac).GetD_ProjectCommentEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

		#endregion


		#region 删除工程备注 方法

		/// <summary>
		/// 删除工程备注
		/// </summary>
		/// <param name="entityID">实体内码</param>
		public virtual void RemoveD_ProjectCommentEntityByID(string entityID)
		{
			EvleLinBusinessEntity.D_ProjectCommentEntity item = new EvleLinBusinessEntity.D_ProjectCommentEntity();
			item.EntityID = entityID;

			RemoveD_ProjectCommentEntity(item);
		}

		/// <summary>
		/// 删除工程备注
		/// </summary>
		/// <param name="item">要删除的实体</param>
		public virtual void RemoveD_ProjectCommentEntity(EvleLinBusinessEntity.D_ProjectCommentEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						// Complete is skipped if the delete throws, so the scope ends uncompleted
						// before the catch wraps the exception.
						new D_ProjectCommentDBO(dac).RemoveD_ProjectCommentEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_ProjectCommentDBO(dac).RemoveD_ProjectCommentEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}
		#endregion


		#region 添加工程备注

		/// <summary>
		/// 添加工程备注
		/// </summary>
		/// <param name="item">要添加的实体</param>
		/// <returns>D_ProjectCommentEntity</returns>
		public virtual EvleLinBusinessEntity.D_ProjectCommentEntity InsertD_ProjectCommentEntity(EvleLinBusinessEntity.D_ProjectCommentEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_ProjectCommentDBO(dac).InsertD_ProjectCommentEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					// Returns the caller's own instance rather than a new entity.
					new D_ProjectCommentDBO(dac).InsertD_ProjectCommentEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}


		#region 更新工程备注

		/// <summary>
		/// 更新工程备注
		/// </summary>
		/// <param name="item">用于更新的工程备注</param>
		public virtual void UpdateD_ProjectCommentEntity(EvleLinBusinessEntity.D_ProjectCommentEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_ProjectCommentDBO(dac).UpdateD_ProjectCommentEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_ProjectCommentDBO(dac).UpdateD_ProjectCommentEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}
		#endregion


		#endregion

		#region 得到工程备注列表

		/// <summary>
		/// 得到工程备注列表
		/// </summary>
		/// <param name="args">查询条件</param>
		/// <returns>List[D_ProjectCommentEntity]</returns>
		public virtual List<EvleLinBusinessEntity.D_ProjectCommentEntity> GetD_ProjectCommentCollection(Dictionary<string, object> args)
		{
			try
			{
				// This initial list is always replaced by the DBO's list before returning, so
				// callers get exactly what the DBO produced.
				List<EvleLinBusinessEntity.D_ProjectCommentEntity> collection = new List<EvleLinBusinessEntity.D_ProjectCommentEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						collection = new D_ProjectCommentDBO(dac).GetD_ProjectCommentCollection(args);
						scope.Complete();
					}
				}
				else
				{
					collection = new D_ProjectCommentDBO(dac).GetD_ProjectCommentCollection(args);
				}
				return collection;
			}
			catch (Exception ex)
			{
				// Callers see only CommonException at Fatal level, whatever the underlying failure
				// was.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}
		#endregion

	}
}
