/*
 * Wraps each contract-info data operation in transaction scope handling and uniform error
 * wrapping. Every method creates a new D_ContractInfoDBO on the shared dac, so the DBO's overrides
 * decide which procedures run, and its mapping constructor runs on each call. When dac.Scope is
 * null, the call is enclosed in its own CommonScope. Otherwise it joins the caller's open scope
 * and leaves completion to that caller. Any exception, including one from scope handling, is
 * rethrown as a CommonException at Error level.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Collections.Generic;

	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessImplement;
	using BelriFen.FrameWork.Common;
	using BelriFen.FrameWork.DAService;

	/// <summary>
	/// D_ContractInfoServiceBase 的摘要说明
	/// </summary>
	public class D_ContractInfoServiceBase : BusinessObject, ID_ContractInfoServiceBase
	{
		/// <summary>
		/// 按实体编号获取数据得到实体信息。 
		/// </summary>
		/// <param name="entityID">实体编号</param>
		/// <returns>数据实体</returns>
		public virtual D_ContractInfoEntity GetD_ContractInfoEntityByID(string entityID)
		{
			D_ContractInfoEntity item=new D_ContractInfoEntity();
			item.EntityID=entityID ;
			// Returns the same instance it built, after the DBO read has run on it.
			return GetD_ContractInfoEntity(item);
		}
		public virtual D_ContractInfoEntity GetD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			try
			{
				// With no open scope, this method owns one, and Complete is reached only if the
				// DBO call returns without throwing.
				if(dac.Scope==null)
				{
					using(CommonScope  scope = new CommonScope(dac))
					{
						new D_ContractInfoDBO(dac).GetD_ContractInfoEntity(item);
						scope.Complete();
					}
					return item;
				}
				else
				{
					// An outer scope exists, so no Complete is called here, and the outcome
					// depends on how the caller finishes that scope.
					new D_ContractInfoDBO(dac).GetD_ContractInfoEntity(item);
					return item;
				}
			}
			catch(Exception ex)
			{
				// Every failure leaves as a CommonException with the original exception passed to
				// it, so callers see one exception type from this layer.
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Error);
			}
		}
		/// <summary>
		/// 按实体编号删除数据 。
		/// </summary>
		/// <param name="entityID">实体编号</param>
		public virtual void RemoveD_ContractInfoEntityByID(string entityID)
		{
	       	D_ContractInfoEntity item=new D_ContractInfoEntity();
	       	item.EntityID=entityID ;
	       	RemoveD_ContractInfoEntity(item);
		}
		/// <summary>
		/// delete the object
		/// </summary>
		/// <param name="item">the object you want to delete</param>
		public virtual void RemoveD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope  scope = new CommonScope(dac))
					{
						new D_ContractInfoDBO(dac).RemoveD_ContractInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_ContractInfoDBO(dac).RemoveD_ContractInfoEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Error);
			}
		}
		/// <summary>
		/// create a new object
		/// </summary>
		/// <param name="item">the object you want to create</param>
		/// <returns>the Object you create</returns>
		public virtual D_ContractInfoEntity InsertD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope  scope = new CommonScope(dac))
					{
						new D_ContractInfoDBO(dac).InsertD_ContractInfoEntity(item);
						scope.Complete();
					}
					// The caller's own item instance is returned, not a new object.
					return item;	
				}
				else
				{
					new D_ContractInfoDBO(dac).InsertD_ContractInfoEntity(item);
					return item;	
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Error);
			}
		}
		/// <summary>
		/// updte the object
		/// </summary>
		/// <param name="item">the object you want to update</param>
		public virtual void UpdateD_ContractInfoEntity(D_ContractInfoEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope  scope = new CommonScope(dac))
					{
						new D_ContractInfoDBO(dac).UpdateD_ContractInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_ContractInfoDBO(dac).UpdateD_ContractInfoEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Error);
			}
		}
		/// <summary>
		/// 得到集合数据
		/// </summary>
		/// <param name="args">集合描述信息</param>
		/// <returns>返回的Entity集合</returns>
		public virtual List<D_ContractInfoEntity> GetD_ContractInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				// The empty list is replaced by the DBO result in both branches, so a null result
				// from the DBO is returned as null rather than as an empty list.
				List<D_ContractInfoEntity> items=new List<D_ContractInfoEntity>();
				if(dac.Scope==null)
				{
					using(CommonScope  scope = new CommonScope(dac))
					{
						items=new D_ContractInfoDBO(dac).GetD_ContractInfoCollection(args);
						scope.Complete();
					}
				}
				else
				{
					items=new D_ContractInfoDBO(dac).GetD_ContractInfoCollection(args);
				}
				return items;
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Error);
			}
		}
	}
}
