/*
 * Base business service for the base catalog table, routing every call through a new
 * C_BaseCatalogDBO built on the shared dac. Each method either joins an existing dac.Scope, or
 * opens a CommonScope around its single DBO call and completes it. Any failure is rethrown as a
 * business-level CommonException. The ByID variants build an entity with only the key set and
 * forward it to the entity overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// 业务服务实现类:基础分类表
    ///</summary>	
    public class C_BaseCatalogServiceBase : BusinessObject, IC_BaseCatalogServiceBase
    {
		#region 实体方法
		/// <summary>
        /// 通过实体编码获取实体:基础分类表
        /// </summary>
        /// <param name="entityID">实体编码</param>
        /// <returns>返回实体:基础分类表</returns>		
        public virtual C_BaseCatalogEntity GetC_BaseCatalogEntityByID(string entityID)
        {
            // The object returned is this probe, filled in place by the DBO.
            C_BaseCatalogEntity C_BaseCatalogEntity = new C_BaseCatalogEntity();
            C_BaseCatalogEntity.EntityID = entityID;
            return GetC_BaseCatalogEntity(C_BaseCatalogEntity);
        }
		
        /// <summary>
        /// 获取实体:基础分类表
        /// </summary>
        /// <param name="item">实体</param>
        /// <returns>返回实体</returns>		
		public virtual C_BaseCatalogEntity GetC_BaseCatalogEntity(C_BaseCatalogEntity item)
		{
			try
			{
				// A non-null Scope means a caller already opened one. The call runs inside it and
				// leaves Complete to that caller.
				if (dac.Scope != null)
				{
					new C_BaseCatalogDBO(dac).GetC_BaseCatalogEntity(item);
					return item;
				}
				else
				{
					// Otherwise this method owns the scope. Complete is reached only when the DBO
					// call returns normally, and the scope is disposed on both the return path and
					// the throw path.
					using (CommonScope scope = new CommonScope(dac))
					{
						new C_BaseCatalogDBO(dac).GetC_BaseCatalogEntity(item);
						scope.Complete();
						return item;
					} // end using  
				} // end if
			}			
			catch (System.Exception ex)
			{
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Bisiness);
			} // end try  			
		}

        /// <summary>
        /// 通过实体编码移除实体:基础分类表
        /// </summary>
        /// <param name="entityID">实体编码</param>
        public virtual void RemoveC_BaseCatalogEntityByID(string entityID)
        {
            // Only EntityID is set, and RemoveC_BaseCatalogEntity hands this entity to the DBO's
            // RemoveByKey.
            C_BaseCatalogEntity C_BaseCatalogEntity = new C_BaseCatalogEntity();
            C_BaseCatalogEntity.EntityID = entityID;
            RemoveC_BaseCatalogEntity(C_BaseCatalogEntity);
        }
		
        /// <summary>
        /// 移除实体:基础分类表
        /// </summary>
        /// <param name="item">实体</param>
		public virtual void RemoveC_BaseCatalogEntity(C_BaseCatalogEntity item)
		{
			try
			{
				if (dac.Scope != null)
				{
					new C_BaseCatalogDBO(dac).RemoveC_BaseCatalogEntity(item);
				}
				else
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new C_BaseCatalogDBO(dac).RemoveC_BaseCatalogEntity(item);
						scope.Complete();
					} // end using  
				} // end if
			}			
			catch (System.Exception ex)
			{
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Bisiness);
			} // end try  			
		}
		
        /// <summary>
        /// 新增实体:基础分类表
        /// </summary>
        /// <param name="item">实体</param>
        /// <returns>返回实体</returns>		
		public virtual C_BaseCatalogEntity InsertC_BaseCatalogEntity(C_BaseCatalogEntity item)
		{
			try
			{
				if (dac.Scope != null)
				{
					// The DBO insert returns nothing, so item itself is returned after the call.
					new C_BaseCatalogDBO(dac).InsertC_BaseCatalogEntity(item);
					return item;
				}
				else
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new C_BaseCatalogDBO(dac).InsertC_BaseCatalogEntity(item);
						scope.Complete();
						return item;
					} // end using  
				} // end if
			}			
			catch (System.Exception ex)
			{
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Bisiness);
			} // end try  			
		}
		
        /// <summary>
        /// 修改实体:基础分类表
        /// </summary>
        /// <param name="item">实体</param>
		public virtual void UpdateC_BaseCatalogEntity(C_BaseCatalogEntity item)
		{
			try
			{
				if (dac.Scope != null)
				{
					// Update neither returns nor replaces item.
					new C_BaseCatalogDBO(dac).UpdateC_BaseCatalogEntity(item);
				}
				else
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new C_BaseCatalogDBO(dac).UpdateC_BaseCatalogEntity(item);
						scope.Complete();
					} // end using  
				} // end if
			}			
			catch (System.Exception ex)
			{
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Bisiness);
			} // end try  			
		}
		#endregion

		#region 列表方法
        /// <summary>
        /// 获取所有实体：基础分类表
        /// </summary>
        /// <param name="args">传入参数值</param>
		/// <returns>基础分类表列表</returns> 
		public virtual List<C_BaseCatalogEntity> GetC_BaseCatalogCollection(Dictionary<string,object> args)
		{
			try
			{
				// Starts empty and is then replaced by whatever the DBO's
				// GetC_BaseCatalogCollection returns.
				List<C_BaseCatalogEntity> collection = new List<C_BaseCatalogEntity>();
				if (dac.Scope != null)
				{
					collection = new C_BaseCatalogDBO(dac).GetC_BaseCatalogCollection(args);
				}
				else
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						collection = new C_BaseCatalogDBO(dac).GetC_BaseCatalogCollection(args);
						scope.Complete();
					} // end using  
				} // end if
                return collection;
			}
			catch (Exception ex)
			{ 
                // Scope creation, the DBO query and Complete all sit inside the try, so a failure
                // in any of them is wrapped.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Bisiness); 
			} // end try
		}
		#endregion
    }
}
