/*
 * Base business service for the bonus setting table. Each entity and list method passes its work
 * to a new B_BonusSettingDBO built on the shared dac. If dac.Scope is already set, the call joins
 * the caller's scope and leaves completion to the caller. Otherwise it opens its own CommonScope
 * and calls Complete after the database call returns. Any exception is rethrown as a
 * business-level CommonException, so callers see one exception type.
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
    /// 业务服务实现类:奖励设置表
    ///</summary>	
    public class B_BonusSettingServiceBase : BusinessObject, IB_BonusSettingServiceBase
    {
		#region 实体方法
		/// <summary>
        /// 通过实体编码获取实体:奖励设置表
        /// </summary>
        /// <param name="entityID">实体编码</param>
        /// <returns>返回实体:奖励设置表</returns>		
        public virtual B_BonusSettingEntity GetB_BonusSettingEntityByID(string entityID)
        {
            // Builds a probe entity with only the key set. The object returned is that same probe
            // after the DBO has filled it.
            B_BonusSettingEntity B_BonusSettingEntity = new B_BonusSettingEntity();
            B_BonusSettingEntity.EntityID = entityID;
            return GetB_BonusSettingEntity(B_BonusSettingEntity);
        }
		
        /// <summary>
        /// 获取实体:奖励设置表
        /// </summary>
        /// <param name="item">实体</param>
        /// <returns>返回实体</returns>		
		public virtual B_BonusSettingEntity GetB_BonusSettingEntity(B_BonusSettingEntity item)
		{
			try
			{
				if (dac.Scope != null)
				{
					// The DBO fills item in place, which is why the method returns the argument
					// rather than a new object.
					new B_BonusSettingDBO(dac).GetB_BonusSettingEntity(item);
					return item;
				}
				else
				{
					// Complete runs only if the DBO call returns without throwing. Leaving through
					// the return inside the using still disposes the scope.
					using (CommonScope scope = new CommonScope(dac))
					{
						new B_BonusSettingDBO(dac).GetB_BonusSettingEntity(item);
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
        /// 通过实体编码移除实体:奖励设置表
        /// </summary>
        /// <param name="entityID">实体编码</param>
        public virtual void RemoveB_BonusSettingEntityByID(string entityID)
        {
            // Only EntityID is set on the entity passed down, and its other fields stay at their
            // defaults.
            B_BonusSettingEntity B_BonusSettingEntity = new B_BonusSettingEntity();
            B_BonusSettingEntity.EntityID = entityID;
            RemoveB_BonusSettingEntity(B_BonusSettingEntity);
        }
		
        /// <summary>
        /// 移除实体:奖励设置表
        /// </summary>
        /// <param name="item">实体</param>
		public virtual void RemoveB_BonusSettingEntity(B_BonusSettingEntity item)
		{
			try
			{
				if (dac.Scope != null)
				{
					new B_BonusSettingDBO(dac).RemoveB_BonusSettingEntity(item);
				}
				else
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new B_BonusSettingDBO(dac).RemoveB_BonusSettingEntity(item);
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
        /// 新增实体:奖励设置表
        /// </summary>
        /// <param name="item">实体</param>
        /// <returns>返回实体</returns>		
		public virtual B_BonusSettingEntity InsertB_BonusSettingEntity(B_BonusSettingEntity item)
		{
			try
			{
				if (dac.Scope != null)
				{
					// Insert returns the same instance it was given, carrying whatever state the
					// DBO leaves on it.
					new B_BonusSettingDBO(dac).InsertB_BonusSettingEntity(item);
					return item;
				}
				else
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new B_BonusSettingDBO(dac).InsertB_BonusSettingEntity(item);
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
        /// 修改实体:奖励设置表
        /// </summary>
        /// <param name="item">实体</param>
		public virtual void UpdateB_BonusSettingEntity(B_BonusSettingEntity item)
		{
			try
			{
				if (dac.Scope != null)
				{
					// Update joins the caller's scope here, so several updates made under one
					// caller scope share that caller's Complete.
					new B_BonusSettingDBO(dac).UpdateB_BonusSettingEntity(item);
				}
				else
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new B_BonusSettingDBO(dac).UpdateB_BonusSettingEntity(item);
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
        /// 获取所有实体：奖励设置表
        /// </summary>
        /// <param name="args">传入参数值</param>
		/// <returns>奖励设置表列表</returns> 
		public virtual List<B_BonusSettingEntity> GetB_BonusSettingCollection(Dictionary<string,object> args)
		{
			try
			{
				// The DBO result overwrites this empty list in both branches, so it only serves as
				// the initial value.
				List<B_BonusSettingEntity> collection = new List<B_BonusSettingEntity>();
				if (dac.Scope != null)
				{
					collection = new B_BonusSettingDBO(dac).GetB_BonusSettingCollection(args);
				}
				else
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						collection = new B_BonusSettingDBO(dac).GetB_BonusSettingCollection(args);
						scope.Complete();
					} // end using  
				} // end if
                return collection;
			}
			catch (Exception ex)
			{ 
                // Errors from either branch are wrapped, including those raised while opening or
                // completing the scope.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Bisiness); 
			} // end try
		}
		#endregion
    }
}
