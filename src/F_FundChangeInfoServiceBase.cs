/*
 * Business-layer CRUD for account change records. Each call hands the entity or the query
 * arguments to an F_FundChangeInfoDBO built on the shared dac, and wraps that call in a
 * CommonScope only when no scope is already open. The ById helpers build an entity holding just
 * EntityID and delegate to the item-based methods. Get and Insert return the same entity instance
 * they were given, after the data object has worked on it. Every exception raised inside the try
 * blocks, scope errors included, is rethrown as a CommonException at Level2.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_FundChangeInfoServiceBase:BusinessObject, IF_FundChangeInfoServiceBase
	{
	   

		//////////////////////////方法///////////////////////////////
		#region 账户变动信息简单查询方法

		
		/// <summary>
		/// 根据ID获取一条账户变动信息
		/// </summary>
		/// <param name="entityID">账户变动信息ID</param>
		/// <returns>账户变动信息</returns>
		public virtual F_FundChangeInfoEntity GetF_FundChangeInfoEntityByID(string entityID)
		{
			// Only EntityID is set here; the rest of this instance is whatever
			// GetF_FundChangeInfoEntity leaves in it.
			F_FundChangeInfoEntity item = new F_FundChangeInfoEntity();
			item.EntityID=entityID;
			
			return this.GetF_FundChangeInfoEntity(item);
		}
		#endregion
		#region 账户变动信息GetByKey方法

		/// <summary>
        /// 获取一条账户变动信息
		/// </summary>
		/// <param name="item">账户变动信息实体</param>
		/// <returns>账户变动信息</returns>
		public virtual F_FundChangeInfoEntity GetF_FundChangeInfoEntity(F_FundChangeInfoEntity item)
		{
			try
			{ 
				// A null Scope means no caller has opened a unit of work, so this method opens its
				// own and completes it. Otherwise the call joins the caller's scope and leaves
				// completion to that scope's owner.
				if(dac.Scope==null)
				{
					using (CommonScope _s = new CommonScope(dac))
					{   
						new F_FundChangeInfoDBO(dac).GetF_FundChangeInfoEntity(item);
						// Complete is reached only if the data call did not throw; the return
						// inside using still disposes the scope, after Complete has run.
						_s.Complete();
						return item;
					}
				}
				else
				{
					new F_FundChangeInfoDBO(dac).GetF_FundChangeInfoEntity(item);
					return item;
								  
				}
			}
			catch(Exception ex)
			{

				// Any exception is wrapped again at Level2, even a CommonException from deeper
				// layers, with the original passed in as ex.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level2);

			}

		}

		/// <summary>
		/// 获取一个账户变动信息列表
		/// </summary>
		/// <param name="args">查询参数</param>
		/// <returns>账户变动信息</returns>
		public virtual List<F_FundChangeInfoEntity> GetF_FundChangeInfoCollection(Dictionary<string, object> args)
		{
			try
			{ 
				// This empty list is always replaced by the data object's result, so the caller
				// gets whatever that call returned, null included.
				List<F_FundChangeInfoEntity> ret=new List<F_FundChangeInfoEntity>();

				if(dac.Scope==null)
				{
					using (CommonScope _s = new CommonScope(dac))
					{
						ret = new F_FundChangeInfoDBO(dac).GetF_FundChangeInfoCollection(args);
						_s.Complete();
					}
				}
				else
				{
					ret = new F_FundChangeInfoDBO(dac).GetF_FundChangeInfoCollection(args);
				}
				return  ret;
			}
			catch(Exception ex)
			{

				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level2);

			}

		}
		#endregion
		///删除账户变动信息方法///
		#region 账户变动信息RemoveEntityByID方法

		/// <summary>
		/// 根据ID删除一条账户变动信息
		/// </summary>
		/// <param name="entityID">账户变动信息ID</param>
        public virtual void RemoveF_FundChangeInfoEntityByID(string entityID)
		{
			F_FundChangeInfoEntity item=new F_FundChangeInfoEntity();
			item.EntityID=entityID;
			
			 // Removal by ID goes through the item-based method, so both removal paths share the
			 // same scope handling.
			 this.RemoveF_FundChangeInfoEntity(item);
		}
		#endregion
		#region 账户变动信息RemoveF_FundChangeInfoEntity方法

		/// <summary>
		/// 删除一条账户变动信息
		/// </summary>
		/// <param name="item">账户变动信息实体</param>
        public virtual void RemoveF_FundChangeInfoEntity(F_FundChangeInfoEntity item)
		{
			 try
			 {
				if(dac.Scope==null)
				{
					using (CommonScope _s = new CommonScope(dac))
					{
						new F_FundChangeInfoDBO(dac).RemoveF_FundChangeInfoEntity(item);
						_s.Complete();
					}
					
				}
				else
				{
					new F_FundChangeInfoDBO(dac).RemoveF_FundChangeInfoEntity(item);
				}
			
			}
			catch(Exception ex)
			{

				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level2);

			}
		}
		#endregion  

		///更新账户变动信息方法///
		#region 账户变动信息InsertF_FundChangeInfoEntity方法

		/// <summary>
		/// 插入一条账户变动信息
		/// </summary>
		/// <param name="item">账户变动信息实体</param>
		public virtual F_FundChangeInfoEntity InsertF_FundChangeInfoEntity(F_FundChangeInfoEntity item)
		{
			try
			{ 
				if(dac.Scope==null)
				{
					using (CommonScope _s = new CommonScope(dac))
					{   
						// Insert hands back the caller's own instance, so anything the data object
						// writes onto it is visible through the caller's reference.
						new F_FundChangeInfoDBO(dac).InsertF_FundChangeInfoEntity(item);
						_s.Complete();
						return item;
					}
				}
				else
				{
				   new F_FundChangeInfoDBO(dac).InsertF_FundChangeInfoEntity(item);
				   return item;
								  
				}
			}
			catch(Exception ex)
			{

				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level2);

			}
		}
		#endregion
		#region 账户变动信息UpdateF_FundChangeInfoEntity方法

		/// <summary>
		/// 更新一条账户变动信息
		/// </summary>
		/// <param name="item">账户变动信息实体</param>
		public virtual void UpdateF_FundChangeInfoEntity(F_FundChangeInfoEntity item)
		{
			try
			{ 
				if(dac.Scope==null)
				{
					using (CommonScope _s = new CommonScope(dac))
					{   
						new F_FundChangeInfoDBO(dac).UpdateF_FundChangeInfoEntity(item);
						_s.Complete();
					}
				}
				else
				{
				   new F_FundChangeInfoDBO(dac).UpdateF_FundChangeInfoEntity(item);
								  
				}
			}
			catch(Exception ex)
			{

				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Level2);

			}
		}
		#endregion

	}
	
}
