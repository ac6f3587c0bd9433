/*
 * Service layer over H_FeeImageDBO: each operation creates a new DBO on this service's dac, calls
 * the matching DBO method, and rewraps any exception as a framework-level CommonException. With no
 * current Scope on dac, the call runs inside a new CommonScope completed after the DBO call
 * returns; with a Scope already present, the call joins it without opening or completing one. The
 * ByID methods build an entity from the ID and go through the entity-taking methods, sharing their
 * scope and exception handling.
 */
using System;
using System.Collections.Generic;


using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessEntity;

using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// This object represents the properties and methods of a H_FeeImageServiceBase.
	/// </summary>
	public class H_FeeImageServiceBase : BusinessObject, IH_FeeImageServiceBase
	{
	
		/// <summary>
		/// 根据实体ID获取一个实体
		/// </summary>
		/// <param name="entityID">实体ID</param>
		/// <returns>一个实体</returns>
		public virtual H_FeeImageEntity GetH_FeeImageEntityByID(string entityID)
		{
			// Returns whatever GetH_FeeImageEntity returns, which is this same target instance.
			H_FeeImageEntity target = new H_FeeImageEntity();
			target.EntityID = entityID;
			return GetH_FeeImageEntity(target);
		}


		/// <summary>
		/// 得到H_FeeImage表的数据实体
		/// </summary>
		public virtual H_FeeImageEntity GetH_FeeImageEntity(BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity item)
		{	
			// The try also covers the dac.Scope read, so a null dac surfaces as a CommonException
			// rather than a bare NullReferenceException.
			try
			{
				if(this.dac.Scope == null)
				{
					// Complete runs only after the DBO call returns normally; an exception leaves
					// the using block, which disposes the scope uncompleted, and the catch
					// rethrows it wrapped.
					using(CommonScope scope = new CommonScope(dac))
					{
						H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
						dbo.GetH_FeeImageEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					// An existing Scope is neither opened nor completed here, so several service
					// calls can share one scope set up by the caller.
					H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
					dbo.GetH_FeeImageEntity(item);
					return item;
				}			
			}
			catch(Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.ExceptionLevelFrameWork);
			}
		}


		/// <summary>
		/// 根据实体ID删除一个实体
		/// </summary>
		/// <param name="entityID">实体ID</param>
		public virtual void RemoveH_FeeImageEntityByID(string entityID)
		{
			// Only EntityID is set on the entity used for deletion.
			H_FeeImageEntity target = new H_FeeImageEntity();
			target.EntityID = entityID;
			RemoveH_FeeImageEntity(target);
		}
		

		/// <summary>
		/// 删除H_FeeImage表的一个实体
		/// </summary>
		public virtual void RemoveH_FeeImageEntity(BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity item)
		{
			try
			{
				if(this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
						dbo.RemoveH_FeeImageEntity(item);
						scope.Complete();
					}
				}
				else
				{
					H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
					dbo.RemoveH_FeeImageEntity(item);
				}
			}
			catch(Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.ExceptionLevelFrameWork);
			}
		}


		/// <summary>
		/// 插入H_FeeImage表的一个实体
		/// </summary>
		public virtual BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity InsertH_FeeImageEntity(BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity item)
		{
			try
			{
				if(this.dac.Scope == null)
				{
					// Returns the same item passed in, after the DBO insert has run on it.
					using(CommonScope scope = new CommonScope(dac))
					{
						H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
						dbo.InsertH_FeeImageEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
					dbo.InsertH_FeeImageEntity(item);
					return item;
				}
			}
			catch(Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.ExceptionLevelFrameWork);
			}
		}


		/// <summary>
		/// 更新保存修改数据实体到数据表H_FeeImage 
		/// </summary>
		public virtual void UpdateH_FeeImageEntity(BelriFen.Obrenix.BusinessEntity.H_FeeImageEntity item)
		{
			try
			{
				if(this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
						dbo.UpdateH_FeeImageEntity(item);
						scope.Complete();
					}
				}
				else
				{
					H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
					dbo.UpdateH_FeeImageEntity(item);
				}
			}
			catch(Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.ExceptionLevelFrameWork);
			}
		}

		/// <summary>
		/// 批量取值
		/// </summary>
		public virtual List<H_FeeImageEntity> GetH_FeeImageCollection(Dictionary<string,object> args)
		{
			try
			{
				// On success the initial empty list is always replaced by the DBO result, so a
				// null from the DBO would be returned as null.
				List<H_FeeImageEntity> retitem = new List<H_FeeImageEntity>();
				if(this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
						retitem = dbo.GetH_FeeImageCollection(args);
						scope.Complete();
					}
				}
				else
				{
					H_FeeImageDBO dbo = new H_FeeImageDBO(dac);
					retitem = dbo.GetH_FeeImageCollection(args);
				}
				return retitem;
			}
			catch(Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.ExceptionLevelFrameWork);
			}
		}
	}
}
