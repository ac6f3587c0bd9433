/*
 * Exposes get, remove, insert, update and list operations for D_DelayApplyDealEntity, creating a
 * new D_DelayApplyDealDBO over the shared dac for each call. Each entity-based operation first
 * checks dac.Scope. With no scope open, it opens a CommonScope, runs the DBO call and calls
 * Complete before leaving. With a scope already open, it runs inside that scope and leaves
 * completion to the code that opened it. Any exception, including one from a null dac, is rethrown
 * wrapped in a CommonException at ERROR level.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_DelayApplyDealServiceBase : BusinessObject, ID_DelayApplyDealServiceBase
	{
		/// <summary>
		/// 通过ID得到已有的D_DelayApplyDealEntity对象实例
		/// </summary>
		///<param name="entityID">D_DelayApplyDealEntity的ID</param>
		public virtual BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity GetD_DelayApplyDealEntityByID(string entityID)
		{
			// GetD_DelayApplyDealEntity hands back the very instance it was given, so the caller
			// receives this new entity after the DBO has filled it.
			BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity order=new BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity();
			order.EntityID=entityID;
			return GetD_DelayApplyDealEntity(order);
		}

		/// <summary>
		/// 得到已有的D_DelayApplyDealEntity对象实例
		/// </summary>
		///<param name="item">D_DelayApplyDealEntity</param>
		public virtual BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity GetD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item)
		{
			try
			{
				// A null Scope means no enclosing scope is open, so this call opens one and is
				// responsible for completing it.
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_DelayApplyDealDBO(dac).GetD_DelayApplyDealEntity(item);
						// Complete runs before the return. An exception thrown earlier skips it,
						// and the using block then disposes the scope without it being completed.
						scope.Complete();
						return item;
					}
				}
				else
				{
					// Inside a caller's scope, this method calls no Complete.
					new D_DelayApplyDealDBO(dac).GetD_DelayApplyDealEntity(item);
					return item;
				}
			}
			catch(Exception e)
			{
				// The original exception is passed in as the first argument. A null dac also ends
				// up here, because dac.Scope is read inside the try.
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}

		/// <summary>
		/// 通过ID删除1个已有的D_DelayApplyDealEntity对象实例在数据库中对应的记录
		/// </summary>
		///<param name="entityID">D_DelayApplyDealEntity的ID</param>
		public virtual void RemoveD_DelayApplyDealEntityByID(string entityID)
		{
			// Wraps the ID in a new entity because the scoped remove logic takes an entity.
			BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity order=new BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity();
			order.EntityID=entityID;
			RemoveD_DelayApplyDealEntity(order);
		}

		/// <summary>
		/// 删除1个已有的D_DelayApplyDealEntity对象实例在数据库中对应的记录
		/// </summary>
		///<param name="item">D_DelayApplyDealEntity</param>
		public virtual void RemoveD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_DelayApplyDealDBO(dac).RemoveD_DelayApplyDealEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_DelayApplyDealDBO(dac).RemoveD_DelayApplyDealEntity(item);
				}
			}
			catch(Exception e)
			{
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}
		/// <summary>
		/// 插入一个数据到数据库中（对应D_DelayApplyDealEntity）
		/// </summary>
		///<param name="item">D_DelayApplyDealEntity</param>
		public virtual BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity InsertD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						// The DBO insert returns nothing, so item is returned as it stands after
						// that call.
						new D_DelayApplyDealDBO(dac).InsertD_DelayApplyDealEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new D_DelayApplyDealDBO(dac).InsertD_DelayApplyDealEntity(item);
					return item;
				}
			}
			catch(Exception e)
			{
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}
		/// <summary>
		/// 更新1个D_DelayApplyDealEntity对象实例到数据库中
		/// </summary>
		///<param name="item">D_DelayApplyDealEntity</param>
		public virtual void UpdateD_DelayApplyDealEntity(BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new D_DelayApplyDealDBO(dac).UpdateD_DelayApplyDealEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_DelayApplyDealDBO(dac).UpdateD_DelayApplyDealEntity(item);
				}
			}
			catch(Exception e)
			{
				throw new CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.ERROR);
			}
		}

		/// <summary>
		/// 解析D_DelayApplyDealCollection
		/// </summary>
		///<param name="args">查询参数</param>
		public virtual List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity> GetD_DelayApplyDealCollection(Dictionary<string,object> args)
		{
			try
			{
				// The empty list is only a placeholder: both branches overwrite it with the DBO's
				// list before it is returned.
				List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity> order=new List<BelriFen.Obrenix.BusinessEntity.D_DelayApplyDealEntity>();
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						order=new D_DelayApplyDealDBO(dac).GetD_DelayApplyDealCollection(args);
						scope.Complete();
					}
				}
				else
				{
					order=new D_DelayApplyDealDBO(dac).GetD_DelayApplyDealCollection(args);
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
