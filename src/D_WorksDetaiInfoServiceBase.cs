/*
 * Wraps each works-detail data operation in a unit of work. Every method builds a fresh
 * D_WorksDetaiInfoDBO on the shared DataAccess. When no scope is open on it, the method opens a
 * CommonScope and completes it after the DBO call; when a scope is already open, the call joins it
 * and leaves completion to its owner. Every exception is rethrown as a Medium-level
 * CommonException, and the ByID variants only build an entity holding the ID and delegate.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_WorksDetaiInfoServiceBase:BusinessObject, ID_WorksDetaiInfoServiceBase
    {
		//根据实体ID获取相关实体
		public virtual D_WorksDetaiInfoEntity GetD_WorksDetaiInfoEntityByID(string entityID)
		{
			// The returned entity is this new instance, which has only EntityID set before the
			// lookup.
			D_WorksDetaiInfoEntity item=new D_WorksDetaiInfoEntity();
            item.EntityID = entityID;
			return this.GetD_WorksDetaiInfoEntity(item);
		}
		
		
		//获取相关实体
		public virtual D_WorksDetaiInfoEntity GetD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item)
		{
			try
			{				
				// With no ambient scope, this method owns the boundary: Complete runs only after
				// the DBO call returns, so a throw from the DBO skips it.
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
						dbo.GetD_WorksDetaiInfoEntity(item);
						scope.Complete();
						// The caller gets back the same object it passed in, not a new one built
						// here.
						return item;
					}
				}
				else
				{
					D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
					dbo.GetD_WorksDetaiInfoEntity(item);
					return item;
				}            
			}
			catch (Exception ex)
			{
          		// Any failure, including one raised inside the DBO, reaches callers as a
          		// CommonException at Medium level.
          		throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Medium);  
			}
		}
		
		
		//删除相关实体
		public virtual void RemoveD_WorksDetaiInfoEntityByID(string entityID)
		{
			D_WorksDetaiInfoEntity item=new D_WorksDetaiInfoEntity();
            item.EntityID = entityID;
			this.RemoveD_WorksDetaiInfoEntity(item);
		}

		
		//删除相关实体
		public virtual void RemoveD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item)
		{
			try
			{				
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
						dbo.RemoveD_WorksDetaiInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
					dbo.RemoveD_WorksDetaiInfoEntity(item);
				}            
			}
			catch (Exception ex)
			{
          		throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Medium);  
			}
		}
		
		
		//插入相关实体
		public virtual D_WorksDetaiInfoEntity InsertD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item)
		{
			try
			{				
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
						dbo.InsertD_WorksDetaiInfoEntity(item);
						scope.Complete();
						// The insert returns the item it received, so any values the insert
						// procedure sets on it are visible to the caller.
						return item;
					}
				}
				else
				{
					D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
					dbo.InsertD_WorksDetaiInfoEntity(item);
					return item;
				}            
			}
			catch (Exception ex)
			{
          		throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Medium);  
			}	
		}
		
		
		//更新相关实体
		public virtual void UpdateD_WorksDetaiInfoEntity(D_WorksDetaiInfoEntity item)
		{
			try
			{				
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
						dbo.UpdateD_WorksDetaiInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
					dbo.UpdateD_WorksDetaiInfoEntity(item);
				}            
			}
			catch (Exception ex)
			{
          		throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Medium);  
			}				
		}
		
		
		//获取实体集合
		public virtual List<D_WorksDetaiInfoEntity> GetD_WorksDetaiInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				// Starts as an empty list so the variable is assigned on both paths; it is then
				// replaced by the DBO's list.
				List< D_WorksDetaiInfoEntity> return_value=new List<D_WorksDetaiInfoEntity>();
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
						// The DBO can remove keys from args, such as f_worksdetail, RecordCount
						// and PageCount, so the caller's dictionary is changed by this call.
						// Reusing it afterwards may select a different query.
						return_value = dbo.GetD_WorksDetaiInfoCollection(args);
						scope.Complete();						
					}
				}
				else
				{
					D_WorksDetaiInfoDBO dbo = new D_WorksDetaiInfoDBO(dac);
					return_value = dbo.GetD_WorksDetaiInfoCollection(args);
				}    
				return return_value;
			}
			catch (Exception ex)
			{
          		throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Medium);  
			}								
		}
    }


    public class D_WorksDetaiInfoService:D_WorksDetaiInfoServiceBase, ID_WorksDetaiInfoService
    {
        public D_WorksDetaiInfoService():base()
        { 
        
        }

        /// <summary>
        /// A null DataAccess is replaced by a new one, so this constructor always leaves the
        /// service with a dac. The parameterless constructor leaves dac to the base class.
        /// </summary>
        public D_WorksDetaiInfoService(DataAccess dac)
        {
            if (dac == null)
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
