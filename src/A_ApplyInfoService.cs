/*
 * Exposes apply info get, remove, insert, update and list operations, each wrapping one call to a
 * new A_ApplyInfoDBO built on the shared dac. When dac has no current scope, a method opens a
 * CommonScope, runs the call and completes the scope. When a scope already exists, the call simply
 * runs inside it. Any exception is rethrown as CommonException at ERROR level.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using static BelriFen.FrameWork.Common.CommonDeclare;
using BelriFen.Obrenix.BusinessFramework;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class A_ApplyInfoServiceBase : BusinessObject,IA_ApplyInfoServiceBase
	{
		
		/// <summary>
		/// 根据唯一标识取实体对象
		/// </summary>
		/// <param name="entityID"></param>
		/// <returns></returns>
		public virtual A_ApplyInfoEntity GetA_ApplyInfoEntityByID(string entityID)
		{
            A_ApplyInfoEntity item = new A_ApplyInfoEntity();
            item.EntityID = entityID;
            return GetA_ApplyInfoEntity(item);
		}
		
		/// <summary>
		/// 根据实体对象取对象
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public virtual A_ApplyInfoEntity GetA_ApplyInfoEntity(A_ApplyInfoEntity item)
		{
			try
			{
				// Complete is called only on a scope this method opened. If the data call throws,
				// Complete is skipped and the using block disposes the scope. With an existing
				// dac.Scope, completing it is left to the code that created it.
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{	
						new A_ApplyInfoDBO(dac).GetA_ApplyInfoEntity(item);					
						scope.Complete();
						return item;
					}
				}
				else
				{
				    // No scope is opened or completed on this branch, so this read joins whatever
				    // work the caller's scope already covers.
				    new A_ApplyInfoDBO(dac).GetA_ApplyInfoEntity(item);						
					return item;
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,EnumExceptionLevel.ERROR);
			}
		}
	
		/// <summary>
		/// 根据唯一标识删除实体对象
		/// </summary>
		/// <param name="entityID"></param>
		/// <returns></returns>
		public virtual void RemoveA_ApplyInfoEntityByID(string entityID)
		{
			A_ApplyInfoEntity item = new A_ApplyInfoEntity();
			item.EntityID = entityID;
			RemoveA_ApplyInfoEntity(item);
		}
		
		
		/// <summary>
		/// 根据实体对象删除
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public virtual void RemoveA_ApplyInfoEntity(A_ApplyInfoEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
					new A_ApplyInfoDBO(dac).RemoveA_ApplyInfoEntity(item);						
						scope.Complete();
					}
				}
				else
				{
				new A_ApplyInfoDBO(dac).RemoveA_ApplyInfoEntity(item);						
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,EnumExceptionLevel.ERROR);
			}
		}
		
		/// <summary>
		/// 插入新对象
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public virtual A_ApplyInfoEntity InsertA_ApplyInfoEntity(A_ApplyInfoEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new A_ApplyInfoDBO(dac).InsertA_ApplyInfoEntity(item);						
						scope.Complete();
						// Insert returns the same item it was given, so anything the insert writes
						// back into the entity is visible on the returned object.
						return item;
					}
				}
				else
				{
				new A_ApplyInfoDBO(dac).InsertA_ApplyInfoEntity(item);					
					return item;
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,EnumExceptionLevel.ERROR);
			}
		}
		
		/// <summary>
		/// 更新对象
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		public virtual void UpdateA_ApplyInfoEntity(A_ApplyInfoEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new A_ApplyInfoDBO(dac).UpdateA_ApplyInfoEntity(item);						
						scope.Complete();
					}
				}
				else
				{
				new A_ApplyInfoDBO(dac).UpdateA_ApplyInfoEntity(item);					
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,EnumExceptionLevel.ERROR);
			}
		}
		
		/// <summary>
		/// 取实体集合
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
		public virtual List<A_ApplyInfoEntity> GetA_ApplyInfoCollection(Dictionary<string,object> args)
		{
			try
			{
				List<A_ApplyInfoEntity> items = new List<A_ApplyInfoEntity>();
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						// Uses A_ApplyInfoDBO rather than its base, so args with PageIndex take
						// the paging path, and the returned list then ends with the extra count
						// entity.
						items = new A_ApplyInfoDBO(dac).GetA_ApplyInfoCollection(args);						
						scope.Complete();
					}
				}
				else
				{
					items = new A_ApplyInfoDBO(dac).GetA_ApplyInfoCollection(args);				
				}
				return items;
			
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,EnumExceptionLevel.ERROR);
			}
		}
		
		
	}

    /// <summary>
    /// 申请信息业务操作实现
    /// </summary>
	public class A_ApplyInfoService : A_ApplyInfoServiceBase , IA_ApplyInfoService
	{
        /// <summary>
        /// 申请信息业务操作构造
        /// </summary>
		public  A_ApplyInfoService() : base()
		{
		}
		/// <summary>
		///  申请信息业务操作构造
		/// </summary>
		/// <param name="dac"></param>
		public A_ApplyInfoService(DataAccess dac) : base()
		{
			// A null argument is replaced by a new DataAccess, so the later dac.Scope checks have
			// an object to read. The parameterless constructor above assigns no dac itself.
			if(dac == null)
			{
				this.dac = new DataAccess();
			}
			else
			{
				this.dac = dac;
			}
		}
	}
}
