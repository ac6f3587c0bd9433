/*
 * Service layer over H_DesignFeeDBO: each operation creates a new DBO bound to this service's dac,
 * calls the matching DBO method, and rewraps any exception as a framework-level CommonException.
 * When dac has no current Scope, the call runs inside a new CommonScope that is completed after
 * the DBO call returns; when a Scope already exists, the call joins it and completes nothing. The
 * ByID methods build an entity from the ID and go through the entity-taking methods, so they share
 * the same scope and exception handling.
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
	/// This object represents the properties and methods of a H_DesignFeeServiceBase.
	/// </summary>
	public class H_DesignFeeServiceBase : BusinessObject, IH_DesignFeeServiceBase
	{
	
		/// <summary>
		/// 根据实体ID获取一个实体
		/// </summary>
		/// <param name="entityID">实体ID</param>
		/// <returns>一个实体</returns>
		public virtual H_DesignFeeEntity GetH_DesignFeeEntityByID(string entityID)
		{
			// Returns whatever GetH_DesignFeeEntity returns, which is this same target instance.
			H_DesignFeeEntity target = new H_DesignFeeEntity();
			target.EntityID = entityID;
			return GetH_DesignFeeEntity(target);
		}


		/// <summary>
		/// 得到H_DesignFee表的数据实体
		/// </summary>
		public virtual H_DesignFeeEntity GetH_DesignFeeEntity(BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity item)
		{	
			// The try also covers the dac.Scope read, so a null dac reaches the caller as a
			// CommonException rather than a bare NullReferenceException.
			try
			{
				if(this.dac.Scope == null)
				{
					// Complete is reached only when the DBO call returns normally; if it throws,
					// the using block disposes the scope without completing it before the catch
					// rethrows.
					using(CommonScope scope = new CommonScope(dac))
					{
						H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
						dbo.GetH_DesignFeeEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					// With a Scope already present, no scope is opened or completed here, so
					// several service calls can run under one scope set up by the caller.
					H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
					dbo.GetH_DesignFeeEntity(item);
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
		public virtual void RemoveH_DesignFeeEntityByID(string entityID)
		{
			// Only EntityID is set on the entity used for deletion.
			H_DesignFeeEntity target = new H_DesignFeeEntity();
			target.EntityID = entityID;
			RemoveH_DesignFeeEntity(target);
		}
		

		/// <summary>
		/// 删除H_DesignFee表的一个实体
		/// </summary>
		public virtual void RemoveH_DesignFeeEntity(BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity item)
		{
			try
			{
				if(this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
						dbo.RemoveH_DesignFeeEntity(item);
						scope.Complete();
					}
				}
				else
				{
					H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
					dbo.RemoveH_DesignFeeEntity(item);
				}
			}
			catch(Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.ExceptionLevelFrameWork);
			}
		}


		/// <summary>
		/// 插入H_DesignFee表的一个实体
		/// </summary>
		public virtual BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity InsertH_DesignFeeEntity(BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity item)
		{
			try
			{
				if(this.dac.Scope == null)
				{
					// Returns the same item that was passed in, after the DBO insert has run on
					// it.
					using(CommonScope scope = new CommonScope(dac))
					{
						H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
						dbo.InsertH_DesignFeeEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
					dbo.InsertH_DesignFeeEntity(item);
					return item;
				}
			}
			catch(Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.ExceptionLevelFrameWork);
			}
		}


		/// <summary>
		/// 更新保存修改数据实体到数据表H_DesignFee 
		/// </summary>
		public virtual void UpdateH_DesignFeeEntity(BelriFen.Obrenix.BusinessEntity.H_DesignFeeEntity item)
		{
			try
			{
				if(this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
						dbo.UpdateH_DesignFeeEntity(item);
						scope.Complete();
					}
				}
				else
				{
					H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
					dbo.UpdateH_DesignFeeEntity(item);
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
		public virtual List<H_DesignFeeEntity> GetH_DesignFeeCollection(Dictionary<string,object> args)
		{
			try
			{
				// On success the initial empty list is always replaced by the DBO result, so a
				// null from the DBO would be returned as null.
				List<H_DesignFeeEntity> retitem = new List<H_DesignFeeEntity>();
				if(this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
						retitem = dbo.GetH_DesignFeeCollection(args);
						scope.Complete();
					}
				}
				else
				{
					H_DesignFeeDBO dbo = new H_DesignFeeDBO(dac);
					retitem = dbo.GetH_DesignFeeCollection(args);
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
