/*
 * Runs each role data-access call inside a transaction scope when none is active, and turns any
 * failure into a CommonException. Every method creates a new E_RoleInfoDBO over the shared dac.
 * When dac.Scope is null, the method opens a CommonScope, runs the call and completes the scope.
 * Otherwise it runs inside the caller's scope and leaves completion to that outer owner. The
 * ID-based methods build a bare entity with only EntityID and delegate to the entity-based
 * methods.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity; 
using BelriFen.Obrenix.BusinessInterface; 

namespace BelriFen.Obrenix.BusinessImplement
{
	public class E_RoleInfoServiceBase : BusinessObject, IE_RoleInfoServiceBase
	{
		public virtual BusinessEntity.E_RoleInfoEntity GetE_RoleInfoEntityByID(String entityID)
		{
			BusinessEntity.E_RoleInfoEntity item = new BelriFen.Obrenix.BusinessEntity.E_RoleInfoEntity(); 
			item.EntityID = entityID;
			// Returns the same entity instance that the DBO call filled.
			return GetE_RoleInfoEntity(item);
		}
		public virtual BusinessEntity.E_RoleInfoEntity GetE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item)
		{
			try
			{
				// A null Scope means no outer unit of work exists, so this method owns the scope.
				// It must call Complete before the using block disposes the scope.
				if (dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new E_RoleInfoDBO(dac).GetE_RoleInfoEntity(item);
						// If the DBO call throws, Complete is skipped and the scope is disposed
						// uncompleted before the catch wraps the error.
						scope.Complete();
						return item;
					}
				}
				else
				{
					// An outer scope exists, so this branch does not call Complete; the owner of
					// that scope decides.
					new E_RoleInfoDBO(dac).GetE_RoleInfoEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				// Every exception is wrapped again at Error level with the original passed as ex,
				// including one that is already a CommonException.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);	
			}
		}
		
		public virtual void RemoveE_RoleInfoEntityByID(String entityID)
		{
			BusinessEntity.E_RoleInfoEntity item = new BelriFen.Obrenix.BusinessEntity.E_RoleInfoEntity(); 
			item.EntityID = entityID;
			RemoveE_RoleInfoEntity(item);
		}
		public virtual void RemoveE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new	E_RoleInfoDBO(dac).RemoveE_RoleInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new E_RoleInfoDBO(dac).RemoveE_RoleInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);	
			}
		}
		
		/// <summary>
		/// Returns the instance that was passed in, so any value the insert writes back into it
		/// reaches the caller.
		/// </summary>
		public virtual BusinessEntity.E_RoleInfoEntity InsertE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new	E_RoleInfoDBO(dac).InsertE_RoleInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new E_RoleInfoDBO(dac).InsertE_RoleInfoEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
			}
		}
		
		public virtual void UpdateE_RoleInfoEntity(BusinessEntity.E_RoleInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)	
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new	E_RoleInfoDBO(dac).UpdateE_RoleInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new E_RoleInfoDBO(dac).UpdateE_RoleInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
			}
		}
		
		public virtual List<BusinessEntity.E_RoleInfoEntity> GetE_RoleInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				// This empty list is replaced by the DBO result in both branches.
				List<BusinessEntity.E_RoleInfoEntity> items = new List<E_RoleInfoEntity>();
				if (dac.Scope == null)	
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						items = new E_RoleInfoDBO(dac).GetE_RoleInfoCollection(args);
						scope.Complete();
					}
				}
				else
				{
					items= new E_RoleInfoDBO(dac).GetE_RoleInfoCollection(args);
				}
				return items;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
			}
		}
	}
}
