/*
 * Wraps each activity scope operation in scope handling and exception translation, then delegates
 * to a new B_ActivityScopeDBO built on this object's dac. When dac.Scope is null, a method opens
 * its own CommonScope, runs the DBO call and calls Complete. When a scope already exists, the DBO
 * call runs without a new scope and Complete is not called here. Any exception is rethrown as a
 * CommonException at Emergency level. The ByID methods build an entity holding only EntityID and
 * route it through the item-based methods.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class B_ActivityScopeServiceBase:BusinessObject,IB_ActivityScopeServiceBase
	{
	

		/// <summary>
		/// 查询实体
		/// </summary>
		public virtual B_ActivityScopeEntity GetB_ActivityScopeEntityByID(string entityID)
		{
			B_ActivityScopeEntity item=new B_ActivityScopeEntity();
			item.EntityID=entityID;
			return this.GetB_ActivityScopeEntity(item);
		}
		
		/// <summary>
		/// 按主键查询实体
		/// </summary>
		public virtual B_ActivityScopeEntity GetB_ActivityScopeEntity(B_ActivityScopeEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					// If the DBO call throws, Complete is skipped and the using block disposes the
					// scope uncompleted before the catch wraps the exception.
					using(CommonScope scope=new CommonScope(dac))
					{
						new B_ActivityScopeDBO(dac).GetB_ActivityScopeEntity(item);
						scope.Complete();
						// Returns the caller's own instance rather than a new one.
						return item;
					}
				}
				else
				{
					new B_ActivityScopeDBO(dac).GetB_ActivityScopeEntity(item);					
					return item;
				}

			}				
			catch(Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Emergency);
			}
		}
		
		/// <summary>
		/// 删除实体
		/// </summary>
		public virtual void RemoveB_ActivityScopeEntityByID(string entityID)
		{
			B_ActivityScopeEntity item=new B_ActivityScopeEntity();
			item.EntityID=entityID;
			RemoveB_ActivityScopeEntity(item);
		}
		
		/// <summary>
		/// 删除实体
		/// </summary>
		public virtual void RemoveB_ActivityScopeEntity(B_ActivityScopeEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new B_ActivityScopeDBO(dac).RemoveB_ActivityScopeEntity(item);
						scope.Complete();							
					}
				}
				else
				{
					new B_ActivityScopeDBO(dac).RemoveB_ActivityScopeEntity(item);
				}
			}				
			catch(Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Emergency);
			}
		}
		
		/// <summary>
		/// 插入实体
		/// </summary>
		public virtual B_ActivityScopeEntity InsertB_ActivityScopeEntity(B_ActivityScopeEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new B_ActivityScopeDBO(dac).InsertB_ActivityScopeEntity(item);
						scope.Complete();
						// The inserted item itself is returned, so any values the DBO sets on it
						// during the insert reach the caller.
						return item;
					}
				}
				else
				{
					new B_ActivityScopeDBO(dac).InsertB_ActivityScopeEntity(item);				
					return item;
				}

			}				
			catch(Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Emergency);
			}
		}
		
		/// <summary>
		/// 更新实体
		/// </summary>
		public virtual void UpdateB_ActivityScopeEntity(B_ActivityScopeEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new B_ActivityScopeDBO(dac).UpdateB_ActivityScopeEntity(item);
						scope.Complete();							
					}
				}
				else
				{
					new B_ActivityScopeDBO(dac).UpdateB_ActivityScopeEntity(item);
				}
			}				
			catch(Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Emergency);
			}
		}
		
		public virtual List<B_ActivityScopeEntity>  GetB_ActivityScopeCollection(Dictionary<string, object> args)
		{
			try
			{
				// This empty list is replaced by the DBO's result in both branches, so it is never
				// the value that gets returned.
				List<B_ActivityScopeEntity> collection=new List<B_ActivityScopeEntity>();
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						collection= new B_ActivityScopeDBO(dac).GetB_ActivityScopeCollection(args);
						scope.Complete();							
					}
				}
				else
				{
					collection = new B_ActivityScopeDBO(dac).GetB_ActivityScopeCollection(args);
				}
				return collection;
			}				
			catch(Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Emergency);
			}
		}
	}
}
