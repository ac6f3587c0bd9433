/*
 * Runs each activity detail operation inside a CommonScope unless the caller already has one,
 * creates a new B_ActivityDetailInfoDBO over the same dac for each call, and rethrows any failure
 * as a CommonException with level High. The ByID methods build an entity carrying only EntityID
 * and route through the entity-taking methods, so they share the same scope and error handling.
 * Get and insert return the instance they were given; update and remove return nothing.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Collections.Generic;
	using BelriFen.FrameWork.DAService;
	using BelriFen.FrameWork.Common;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessInterface;
	public class B_ActivityDetailInfoServiceBase : BusinessObject, BelriFen.Obrenix.BusinessInterface.IB_ActivityDetailInfoServiceBase
	{
		#region Service方法
		/// <summary>
		/// （详情设置） 生成器代码
		/// </summary>
		public virtual B_ActivityDetailInfoEntity GetB_ActivityDetailInfoEntityByID(string entityID)
		{
			B_ActivityDetailInfoEntity swapB_ActivityDetailInfo = new B_ActivityDetailInfoEntity();
			swapB_ActivityDetailInfo.EntityID=entityID;
			return this.GetB_ActivityDetailInfoEntity(swapB_ActivityDetailInfo);
		}
		
		public virtual B_ActivityDetailInfoEntity GetB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item)
		{
			try
			{	
				// When dac.Scope is null, this method owns the scope: it opens one, runs the DBO
				// call and completes it. When a scope already exists, the call runs inside it and
				// this method does not complete it.
				if(this.dac.Scope==null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						// Each call builds a new DBO, whose constructor rebuilds all of its
						// mapping lists.
						new B_ActivityDetailInfoDBO(this.dac).GetB_ActivityDetailInfoEntity(item);
						// Complete is reached only if the DBO call returned normally; an exception
						// skips it, and the using block disposes the scope without completing it.
						scope.Complete();
					}
				}
				else
				{
					new B_ActivityDetailInfoDBO(this.dac).GetB_ActivityDetailInfoEntity(item);
				}
				// Returns the same instance that was passed to the DBO, not a copy.
				return item;
			}
			catch(Exception ex)
			{
				// Every exception, including a CommonException raised further in, is wrapped in a
				// new CommonException with level High.
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.High);
			}
		}
		/// <summary>
		/// （详情设置） 生成器代码
		/// </summary>
		public virtual void RemoveB_ActivityDetailInfoEntityByID(string entityID)
		{
			B_ActivityDetailInfoEntity swapB_ActivityDetailInfo = new B_ActivityDetailInfoEntity();
			swapB_ActivityDetailInfo.EntityID=entityID;
			this.RemoveB_ActivityDetailInfoEntity(swapB_ActivityDetailInfo);
		}
		
		public virtual void RemoveB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item)
		{
			try
			{	
				if(this.dac.Scope==null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new B_ActivityDetailInfoDBO(this.dac).RemoveB_ActivityDetailInfoEntity(item); 
						scope.Complete();
					}
				}
				else
				{
					new B_ActivityDetailInfoDBO(this.dac).RemoveB_ActivityDetailInfoEntity(item); 
				}
				
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.High);
			}
		}
		
		public virtual B_ActivityDetailInfoEntity InsertB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item)
		{
			try
			{	
				if(this.dac.Scope==null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new B_ActivityDetailInfoDBO(this.dac).InsertB_ActivityDetailInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new B_ActivityDetailInfoDBO(this.dac).InsertB_ActivityDetailInfoEntity(item);
				}
				return(item);
				
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.High);
			}
		}
		public virtual void UpdateB_ActivityDetailInfoEntity(B_ActivityDetailInfoEntity item)
		{
			try
			{	
				if(this.dac.Scope==null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new B_ActivityDetailInfoDBO(this.dac).UpdateB_ActivityDetailInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new B_ActivityDetailInfoDBO(this.dac).UpdateB_ActivityDetailInfoEntity(item);
				}
				
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.High);
			}
		}
		/// <summary>
		/// （详情设置） 生成器代码
		/// </summary>
		public virtual List<B_ActivityDetailInfoEntity> GetB_ActivityDetailInfoCollection(Dictionary<string,object> args)
		{
			try
			{
				// The empty list is replaced in both branches, so the caller gets whatever the DBO
				// returned.
				List<B_ActivityDetailInfoEntity> entityList = new List<B_ActivityDetailInfoEntity>();
				if(this.dac.Scope==null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						entityList = new B_ActivityDetailInfoDBO(this.dac).GetB_ActivityDetailInfoCollection(args);
						scope.Complete();
					}
				}
				else
				{
					entityList = new B_ActivityDetailInfoDBO(this.dac).GetB_ActivityDetailInfoCollection(args);
				}
				return entityList;
				
			}
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.High);
			}
		}
		#endregion
	}
}
