/*
 * Provides create, read, update, delete and query operations for fund payment info records by
 * passing each call on to F_FundPaymentInfoDBO over the shared dac. If dac has no active scope,
 * the call opens and completes its own CommonScope; otherwise it joins the caller's scope. Any
 * exception is rethrown wrapped in a High-level CommonException. The ByID methods build an entity
 * carrying only the ID and call the entity overloads. F_FundPaymentInfoService supplies dac
 * through its constructor.
 */
using System;
using BelriFen.FrameWork.Common;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{ 
public class F_FundPaymentInfoServiceBase : BusinessObject,IF_FundPaymentInfoServiceBase
{ 
	/// <summary>
	/// Returns the same instance passed to GetF_FundPaymentInfoEntity, so its fields are whatever
	/// that call sets on it.
	/// </summary>
	public virtual F_FundPaymentInfoEntity GetF_FundPaymentInfoEntityByID(string entityID)
	{ 
			   F_FundPaymentInfoEntity item=new F_FundPaymentInfoEntity();
			   item.EntityID=entityID;
				return this.GetF_FundPaymentInfoEntity(item);
	}

	public virtual F_FundPaymentInfoEntity GetF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item)
	{
		try
		{ 
			// With no active scope, a local CommonScope is opened. Complete runs only after the
			// DBO call returns normally; if the DBO throws, disposal happens without Complete.
			if(this.dac.Scope==null)
			{ 
				using(CommonScope scope=new CommonScope(this.dac)) 
				{
					new F_FundPaymentInfoDBO(this.dac).GetF_FundPaymentInfoEntity(item);
							scope.Complete();
			 	 } 
				 return item; 
			}  
			// Inside an existing scope no new scope is opened, so completing it is left to whoever
			// created it.
			new F_FundPaymentInfoDBO(this.dac).GetF_FundPaymentInfoEntity(item);
			return item;
		}
		catch(Exception ex)
		{ 
			// Callers see every failure as a CommonException, with the original exception passed
			// in as its first argument.
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
		}
	}

	public virtual void RemoveF_FundPaymentInfoEntityByID(string entityID)
	{ 
			   F_FundPaymentInfoEntity item=new F_FundPaymentInfoEntity();
			   item.EntityID=entityID;
				this.RemoveF_FundPaymentInfoEntity(item);
	}

	public virtual void RemoveF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item)
	{ 
		try
		{ 
			if(this.dac.Scope==null)
			{ 
				using(CommonScope scope=new CommonScope(this.dac)) 
				{
					new F_FundPaymentInfoDBO(this.dac).RemoveF_FundPaymentInfoEntity(item);
			        scope.Complete();
			 	 } 
				 return; 
			}  
			new F_FundPaymentInfoDBO(this.dac).RemoveF_FundPaymentInfoEntity(item);
			
		}
		catch(Exception ex)
		{ 
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
		}
		
	}

	public virtual F_FundPaymentInfoEntity InsertF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item)
	{
		try
		{ 
			if(this.dac.Scope==null)
			{ 
				using(CommonScope scope=new CommonScope(this.dac)) 
				{
					// The caller gets back the very object it passed in, so any values the DBO
					// sets on it during insert are visible afterwards.
					new F_FundPaymentInfoDBO(this.dac).InsertF_FundPaymentInfoEntity(item);
					scope.Complete();
			 	 } 
				 return item; 
			}  
			new F_FundPaymentInfoDBO(this.dac).InsertF_FundPaymentInfoEntity(item);
			return item;
		}
		catch(Exception ex)
		{ 
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
		}
	}

	public virtual void UpdateF_FundPaymentInfoEntity(F_FundPaymentInfoEntity item)
	{ 
		try
		{ 
			if(this.dac.Scope==null)
			{ 
				using(CommonScope scope=new CommonScope(this.dac)) 
				{
					new F_FundPaymentInfoDBO(this.dac).UpdateF_FundPaymentInfoEntity(item);
					scope.Complete();
			 	 } 
				 return; 
			}  
			new F_FundPaymentInfoDBO(this.dac).UpdateF_FundPaymentInfoEntity(item);
		
		}
		catch(Exception ex)
		{ 
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
		}
		
	}
	
	public virtual List<F_FundPaymentInfoEntity> GetF_FundPaymentInfoCollection(Dictionary<string,object> args)
	{
		try
		{
			// The empty list is replaced by the DBO result in both branches, so the return value
			// is exactly what the DBO produced.
			List<F_FundPaymentInfoEntity> returnItem = new List<F_FundPaymentInfoEntity>();
			if(this.dac.Scope==null)
			{ 
				using(CommonScope scope=new CommonScope(this.dac)) 
				{
				   returnItem = new F_FundPaymentInfoDBO(this.dac).GetF_FundPaymentInfoCollection(args);
					scope.Complete();
			 	 } 
				 return returnItem; 
			}  
				returnItem = new F_FundPaymentInfoDBO(this.dac).GetF_FundPaymentInfoCollection(args);
				return returnItem;
		}
		catch(Exception ex)
		{ 
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
		}
	}
}
public class F_FundPaymentInfoService:F_FundPaymentInfoServiceBase,IF_FundPaymentInfoService
{  
	  public F_FundPaymentInfoService()
	  {
	  }
	  
	  public F_FundPaymentInfoService(DataAccess dac)
	  {
	     // A null argument gets a new DataAccess, so later calls always have a dac on which to
	     // check or open a scope.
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
