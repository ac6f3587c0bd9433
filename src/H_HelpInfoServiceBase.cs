/*
 * Business-layer operations for help-info records, each delegating to a new H_HelpInfoDBO that
 * shares this object's dac. When dac has no scope, each operation opens its own CommonScope and
 * completes it after the DBO call; otherwise it runs inside the caller's existing scope without
 * completing it. Any exception is rethrown wrapped as a business-level CommonException. The by-ID
 * methods build an entity holding only EntityID and forward it to the entity overloads.
 */
using System;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
public class H_HelpInfoServiceBase : BusinessObject , IH_HelpInfoServiceBase
{

	/// <summary>
	/// 通过主键取得一个帮助信息
	/// </summary>
	/// <param name="entityID">实体ID</param>
	/// <returns>帮助信息实体</returns>
	public virtual H_HelpInfoEntity GetH_HelpInfoEntityByID(string entityID)
	{
		// Only EntityID is set here. The lookup happens in the virtual entity overload, so an
		// override of that overload also serves this method.
		H_HelpInfoEntity item = new H_HelpInfoEntity();

		item.EntityID = entityID;

		return this.GetH_HelpInfoEntity(item);
	}


	/// <summary>
	/// 取得一条帮助信息记录
	/// </summary>
	/// <param name="item">帮助信息LTS实体</param>
	/// <returns>一个实体实例</returns>
	public virtual H_HelpInfoEntity GetH_HelpInfoEntity(H_HelpInfoEntity item)
	{
		try
		{
			// Without an ambient scope this call owns one, and Complete is reached only if the DBO
			// call returns without throwing. With a caller's scope, completing is left to the
			// caller.
			if(this.dac.Scope == null)
			{
				using(CommonScope scope = new CommonScope(this.dac))
				{
					new H_HelpInfoDBO(this.dac).GetH_HelpInfoEntity(item);
					scope.Complete();
					// The same item instance passed in is returned, so the loaded values must be
					// on that object.
					return item;
				}
			}
			else
			{
				new H_HelpInfoDBO(this.dac).GetH_HelpInfoEntity(item);
				return item;
			}
		}
		catch(Exception ex)
		{
			throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Business);
		}
	}


	/// <summary>
	/// 删除帮助信息记录
	/// </summary>
	/// <param name="entityID">主键ID</param>
	public virtual void RemoveH_HelpInfoEntityByID(string entityID)
	{
		H_HelpInfoEntity item = new H_HelpInfoEntity();

		item.EntityID = entityID;

		// Calls the virtual entity overload, so a subclass's removal logic also applies to removal
		// by ID.
		this.RemoveH_HelpInfoEntity(item);
	}


	/// <summary>
	/// 删除一条帮助信息记录
	/// </summary>
	/// <param name="item">帮助信息LTS实体</param>

	public virtual void RemoveH_HelpInfoEntity(H_HelpInfoEntity item)
	{
		try
		{
			if(this.dac.Scope == null)
			{
				using(CommonScope scope = new CommonScope(this.dac))
				{

					new H_HelpInfoDBO(this.dac).RemoveH_HelpInfoEntity(item);
					scope.Complete();
				}
			}
			else
			{
				new H_HelpInfoDBO(this.dac).RemoveH_HelpInfoEntity(item);
			}
		}
		catch(Exception ex)
		{
			throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Business);
		}
	}


	/// <summary>
	/// 插入一条帮助信息记录
	/// </summary>
	/// <param name="item">帮助信息LTS实体</param>
	/// <returns>一个实体实例</returns>
	public virtual H_HelpInfoEntity InsertH_HelpInfoEntity(H_HelpInfoEntity item)
	{
		try
		{
			if(this.dac.Scope == null)
			{
				using(CommonScope scope = new CommonScope(this.dac))
				{
					new H_HelpInfoDBO(this.dac).InsertH_HelpInfoEntity(item);
					scope.Complete();
					// Returns the caller's own item after the insert, not a new instance.
					return item;
				}
			}
			else
			{
				new H_HelpInfoDBO(this.dac).InsertH_HelpInfoEntity(item);
				return item;
			}
		}
		catch(Exception ex)
		{
			throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Business);
		}
	}


	/// <summary>
	/// 修改一条帮助信息记录
	/// </summary>
	/// <param name="item">帮助信息LTS实体</param>
	public virtual void UpdateH_HelpInfoEntity(H_HelpInfoEntity item)
	{
		try
		{
			if(this.dac.Scope == null)
			{
				using(CommonScope scope = new CommonScope(this.dac))
				{
					new H_HelpInfoDBO(this.dac).UpdateH_HelpInfoEntity(item);
					scope.Complete();
				}
			}
			else
			{
				new H_HelpInfoDBO(this.dac).UpdateH_HelpInfoEntity(item);
			}
		}
		catch(Exception ex)
		{
			throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Business);
		}
	}


	/// <summary>
	/// 查询帮助信息记录
	/// </summary>
	///<param name="args">参数键值对</param>
	/// <returns>帮助信息的实体集合</returns>
	public virtual List<H_HelpInfoEntity> GetH_HelpInfoCollection(Dictionary<string,object> args)
	{
		try
		{
			List<H_HelpInfoEntity> entitys = new List<H_HelpInfoEntity>();

			if(this.dac.Scope == null)
			{
				using(CommonScope scope = new CommonScope(this.dac))
				{
					// When args carries PageIndex, the DBO override appends a record-count entity,
					// so the list can hold one more item than there are rows.
					entitys = new H_HelpInfoDBO(this.dac).GetH_HelpInfoCollection(args);
					scope.Complete();
				}
			}
			else
			{
				entitys = new H_HelpInfoDBO(this.dac).GetH_HelpInfoCollection(args);
			}

			return entitys;
		}
		catch(Exception ex)
		{
			throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Business);
		}
	}

	public H_HelpInfoServiceBase() : base(){}

}
}
