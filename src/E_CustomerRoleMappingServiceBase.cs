/* -------------------------------------------------------------------
 * 生成时间：2015/11/27 15:13:30
 * 本代码此文件命名前缀为 E 的数据对象表示系统重构后业务对象，
 * 主要用于企业版和集团版，注意代码命名空间归属。
 * 业务中心-- E_CustomerRoleMappingServiceBase.cs
 * -------------------------------------------------------------------*/
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// E_CustomerRoleMappingServiceBase的摘要说明。
	/// </summary>
	public class E_CustomerRoleMappingServiceBase : BusinessObject , IE_CustomerRoleMappingServiceBase,IBusinessService
	{
		#region 操作SqlDataReader实体方法
		/// <summary>
		/// 查询SqlDataReader实体
		/// </summary>
		public virtual E_CustomerRoleMappingEntity GetE_CustomerRoleMappingEntityByID(string entityID)
		{
			// The ID overload builds a key-only entity and returns whatever instance the
			// entity-based lookup returns, which is this same object.
			E_CustomerRoleMappingEntity item = new E_CustomerRoleMappingEntity();
			item.EntityID = entityID;
			return GetE_CustomerRoleMappingEntity(item);
		}
		
		/// <summary>
		/// 查询SqlDataReader实体
		/// </summary>
		public virtual E_CustomerRoleMappingEntity GetE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item)
		{
			// Any exception from either branch, whether from the DBO or the scope, is rethrown as
			// a CommonException at Notice level, with the original exception wrapped inside it.
			try
			{
				// When dac has no active scope, this call owns one: it opens a CommonScope, does
				// the work and completes it. Otherwise it joins the caller's scope and leaves
				// completion to that caller.
				if(dac.Scope == null)
				{
					// The using block disposes the scope even when the DBO throws. In that case
					// Complete is skipped.
					using(CommonScope scope = new CommonScope(dac))
					{
						new E_CustomerRoleMappingDBO(dac).GetE_CustomerRoleMappingEntity(item);
						scope.Complete();
						// The return happens inside the using block, so the scope is completed
						// first and then disposed.
						return item;
					}
				}
				else
				{
							// No Complete call appears here, because the outer scope belongs to
							// the caller.
							new E_CustomerRoleMappingDBO(dac).GetE_CustomerRoleMappingEntity(item);
						return item;
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Notice);
			}
		}     
		
        /// <summary>
		/// 删除SqlDataReader实体
		/// </summary>
		public virtual void RemoveE_CustomerRoleMappingEntityByID(string entityID)
		{
			// Deletion by ID builds a key-only entity and reuses the entity-based remove,
			// including its scope handling.
			E_CustomerRoleMappingEntity item = new E_CustomerRoleMappingEntity();
			item.EntityID = entityID;
			RemoveE_CustomerRoleMappingEntity(item);
		}
		
		/// <summary>
		/// 删除SqlDataReader实体
		/// </summary>
		public virtual void RemoveE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new E_CustomerRoleMappingDBO(dac).RemoveE_CustomerRoleMappingEntity(item);
						// Complete runs only if the delete returned without throwing.
						scope.Complete();
					}
				}
				else
				{
					new E_CustomerRoleMappingDBO(dac).RemoveE_CustomerRoleMappingEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Notice);
			}
		}

        /// <summary>
		/// 增加SqlDataReader实体
		/// </summary>
		public virtual E_CustomerRoleMappingEntity InsertE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new E_CustomerRoleMappingDBO(dac).InsertE_CustomerRoleMappingEntity(item);
						scope.Complete();
						// The same instance that was passed in is returned, not a new one.
						return item;
					}
				}
				else
				{
							new E_CustomerRoleMappingDBO(dac).InsertE_CustomerRoleMappingEntity(item);
						return item;
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Notice);
			}
		}

        /// <summary>
		/// 修改SqlDataReader实体
		/// </summary>
		public virtual void UpdateE_CustomerRoleMappingEntity(E_CustomerRoleMappingEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new E_CustomerRoleMappingDBO(dac).UpdateE_CustomerRoleMappingEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new E_CustomerRoleMappingDBO(dac).UpdateE_CustomerRoleMappingEntity(item);
				}
			}
			catch(Exception ex)
			{
				// Update follows the same rule as the other methods: it opens its own scope only
				// when none is active, and wraps every exception as Notice.
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Notice);
			}
		}

		/// <summary>
		/// 获得SqlDataReader列表
		/// </summary>
		public virtual  List<E_CustomerRoleMappingEntity> GetE_CustomerRoleMappingCollection(Dictionary<string,object> args)
		{
			try
			{
				// The empty list is replaced in both branches by the DBO's result. It would be
				// returned as it stands only if neither assignment ran, which cannot happen
				// without an exception.
				List<E_CustomerRoleMappingEntity> items = new List<E_CustomerRoleMappingEntity>();
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						items = new E_CustomerRoleMappingDBO(dac).GetE_CustomerRoleMappingCollection(args);
						scope.Complete();
					}
				}
				else
				{
					items = new E_CustomerRoleMappingDBO(dac).GetE_CustomerRoleMappingCollection(args);
				}
				return items;
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Notice);
			}
		}
		#endregion
	}
}
