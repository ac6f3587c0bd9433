/*
 * Exposes get, remove, insert, update and list operations for D_DelayApplyEntity through a new
 * D_DelayApplyDBO built over the shared dac for each call. When dac.Scope is null, each
 * entity-based operation opens its own CommonScope and completes it after the DBO call. Otherwise
 * it runs inside the open scope without completing it. Errors on either path, including a null
 * dac, are rethrown as CommonException at ERROR level. Get and insert return the same entity
 * instance they were given.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_DelayApplyServiceBase : BusinessObject, ID_DelayApplyServiceBase
	{
		/// <summary>
		/// 通过ID得到已有的D_DelayApplyEntity对象实例
		/// </summary>
		///<param name="entityID">D_DelayApplyEntity的ID</param>
		public virtual BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity GetD_DelayApplyEntityByID(string entityID)
		{
			// Only EntityID is set before the entity goes to GetD_DelayApplyEntity, which returns
			// this same instance.
			BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity order=new BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity();
			order.EntityID=entityID;
			return GetD_DelayApplyEntity(order);
		}

		/// <summary>
		/// 得到已有的D_DelayApplyEntity对象实例
		/// </summary>
		///<param name="item">D_DelayApplyEntity</param>
		public virtual BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity GetD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item)
		{
			try
			{
				// With no open scope, this call owns a new CommonScope; with one open, it joins
				// the caller's work instead.
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_DelayApplyDBO(dac).GetD_DelayApplyEntity(item);
						// Complete precedes the return. If the DBO call throws, Complete is
						// skipped and the scope is disposed uncompleted.
						scope.Complete();
						return item;
					}
				}
				else
				{
					// Runs in the caller's scope and leaves its completion to the code that opened
					// it.
					new D_DelayApplyDBO(dac).GetD_DelayApplyEntity(item);
					return item;
				}
			}
			catch(Exception e)
			{
				// Errors from both branches, including a NullReferenceException from a null dac,
				// are wrapped here at ERROR level.
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}

		/// <summary>
		/// 通过ID删除1个已有的D_DelayApplyEntity对象实例在数据库中对应的记录
		/// </summary>
		///<param name="entityID">D_DelayApplyEntity的ID</param>
		public virtual void RemoveD_DelayApplyEntityByID(string entityID)
		{
			// The ID is placed on a new entity because RemoveD_DelayApplyEntity takes an entity.
			BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity order=new BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity();
			order.EntityID=entityID;
			RemoveD_DelayApplyEntity(order);
		}

		/// <summary>
		/// 删除1个已有的D_DelayApplyEntity对象实例在数据库中对应的记录
		/// </summary>
		///<param name="item">D_DelayApplyEntity</param>
		public virtual void RemoveD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_DelayApplyDBO(dac).RemoveD_DelayApplyEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_DelayApplyDBO(dac).RemoveD_DelayApplyEntity(item);
				}
			}
			catch(Exception e)
			{
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}
		/// <summary>
		/// 插入一个数据到数据库中（对应D_DelayApplyEntity）
		/// </summary>
		///<param name="item">D_DelayApplyEntity</param>
		public virtual BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity InsertD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						// Insert returns nothing from the DBO, so the same item is returned after
						// this call.
						new D_DelayApplyDBO(dac).InsertD_DelayApplyEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new D_DelayApplyDBO(dac).InsertD_DelayApplyEntity(item);
					return item;
				}
			}
			catch(Exception e)
			{
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}
		/// <summary>
		/// 更新1个D_DelayApplyEntity对象实例到数据库中
		/// </summary>
		///<param name="item">D_DelayApplyEntity</param>
		public virtual void UpdateD_DelayApplyEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_DelayApplyDBO(dac).UpdateD_DelayApplyEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_DelayApplyDBO(dac).UpdateD_DelayApplyEntity(item);
				}
			}
			catch(Exception e)
			{
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}

		/// <summary>
		/// 解析D_DelayApplyCollection
		/// </summary>
		///<param name="args">查询参数</param>
		public virtual List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity> GetD_DelayApplyCollection(Dictionary<string,object> args)
		{
			try
			{
				// This empty list is replaced by the DBO result in both branches before it is
				// returned.
				List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity> order=new List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyEntity>();
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						order=new D_DelayApplyDBO(dac).GetD_DelayApplyCollection(args);
						scope.Complete();
					}
				}
				else
				{
					order=new D_DelayApplyDBO(dac).GetD_DelayApplyCollection(args);
				}
				return order;
			}
			catch(Exception e)
			{
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}
	}
}
