/*
 * Business-layer wrappers over N_NewsTopicMappingDBO for loading, deleting, inserting, updating
 * and listing mapping records. Each method builds a new DBO on the shared dac and opens and
 * completes its own CommonScope only when dac.Scope is null; calls made while a scope is already
 * set run without opening another. Any exception is rethrown wrapped in a CommonException at
 * Business level.
 */
using System;
using System.Collections.Generic;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessImplement;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 业务层基类
	/// 对数据表N_NewsTopicMapping的操作
	/// 最近更新日期:2014/11/14 15:01:53
	/// </summary>
	public class N_NewsTopicMappingServiceBase : BusinessObject, IN_NewsTopicMappingServiceBase
	{
		#region 按具体业务归类的方法
		#endregion
		
		public virtual N_NewsTopicMappingEntity GetN_NewsTopicMappingEntityByID(string entityID)
		{
			N_NewsTopicMappingEntity item = new N_NewsTopicMappingEntity();
			item.EntityID = entityID;
			return GetN_NewsTopicMappingEntity(item);		
		}
		
		public virtual N_NewsTopicMappingEntity GetN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item)
		{
			try
			{
				// The scope opened here is completed only after the DBO call returns, so a throw
				// skips Complete before the scope is disposed.
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						new N_NewsTopicMappingDBO(this.dac).GetN_NewsTopicMappingEntity(item);
						scope.Complete();
                    	// Returning inside the using block still disposes the scope, after
                    	// Complete has run.
                    	return item;	
                    }	
                }
				else
				{
					new N_NewsTopicMappingDBO(this.dac).GetN_NewsTopicMappingEntity(item);
				}
			}
			catch(Exception ex)
			{
				// Every exception is wrapped, including one that is already a CommonException.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
			}
			
            return item;
		}
		
		/// <summary>
		/// Builds an entity holding only EntityID and delegates to RemoveN_NewsTopicMappingEntity.
		/// </summary>
		public virtual void RemoveN_NewsTopicMappingEntityByID(string entityID)
		{
			N_NewsTopicMappingEntity item = new N_NewsTopicMappingEntity();
			item.EntityID = entityID;
			RemoveN_NewsTopicMappingEntity(item);		
		}
		
		public virtual void RemoveN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						new N_NewsTopicMappingDBO(this.dac).RemoveN_NewsTopicMappingEntity(item);
						scope.Complete();
                    }
                }
				else
				{
					new N_NewsTopicMappingDBO(this.dac).RemoveN_NewsTopicMappingEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
			}
		}
		
		/// <summary>
		/// Returns the same entity it was given after the insert, in both scope branches.
		/// </summary>
		public virtual N_NewsTopicMappingEntity InsertN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						new N_NewsTopicMappingDBO(this.dac).InsertN_NewsTopicMappingEntity(item);
						scope.Complete();
                    	return item;
                	}
                }
				else
				{
					new N_NewsTopicMappingDBO(this.dac).InsertN_NewsTopicMappingEntity(item);
					return item;
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
			}
		}
		
		public virtual void UpdateN_NewsTopicMappingEntity(N_NewsTopicMappingEntity item)
		{
			try
			{
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						new N_NewsTopicMappingDBO(this.dac).UpdateN_NewsTopicMappingEntity(item);
						scope.Complete();
                    }
                }
				else
				{
					new N_NewsTopicMappingDBO(this.dac).UpdateN_NewsTopicMappingEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
			}
		}
		
		public virtual List<N_NewsTopicMappingEntity> GetN_NewsTopicMappingCollection(Dictionary<string, object> args)
		{
			try
			{
				// This empty list is overwritten in both branches, so the caller gets exactly the
				// DBO's result.
				List<N_NewsTopicMappingEntity> list = new List<N_NewsTopicMappingEntity>();
				if(dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						list =  new N_NewsTopicMappingDBO(this.dac).GetN_NewsTopicMappingCollection(args);						
						scope.Complete();
						
                    }	
                }
				else
				{
					list = new N_NewsTopicMappingDBO(this.dac).GetN_NewsTopicMappingCollection(args);
				}
                return list;				
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Business);
			}
		}
	}
}
