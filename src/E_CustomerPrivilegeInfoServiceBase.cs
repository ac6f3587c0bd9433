/*
 * Wraps each database call of E_CustomerPrivilegeInfoDBO in scope handling and exception wrapping.
 * Every operation builds a new DBO on the shared dac. If dac.Scope is null, the operation opens a
 * CommonScope, runs the call and calls Complete before the using block ends. Otherwise it runs
 * inside the existing scope and does not call Complete. Any exception is rethrown inside a
 * CommonException. The ByID methods only build an entity carrying the ID and forward it.
 */
using System;
using System.Collections.Generic;
using System.Transactions;



using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

//业务接口引用
using BelriFen.Obrenix.BusinessInterface;

//业务实体
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// E_CustomerPrivilegeInfoService
	/// </summary>	
	public class E_CustomerPrivilegeInfoServiceBase : BusinessObject, IE_CustomerPrivilegeInfoServiceBase
    {

		/// <summary>
		/// GetE_CustomerPrivilegeInfoEntityByID
		/// </summary>	
		/// <param name="entityID">实体的唯一标识</param>			
		/// <returns>E_CustomerPrivilegeInfoEntity实体</returns>		
		public virtual E_CustomerPrivilegeInfoEntity GetE_CustomerPrivilegeInfoEntityByID(string entityID)
		{
			// Only EntityID is set, so the DBO lookup gets the ID and nothing else from this
			// entity.
			E_CustomerPrivilegeInfoEntity item = new E_CustomerPrivilegeInfoEntity();
                
			item.EntityID = entityID;
			return GetE_CustomerPrivilegeInfoEntity(item);
		}

		/// <summary>
		/// GetE_CustomerPrivilegeInfoEntity
		/// </summary>		
		/// <param name="item">E_CustomerPrivilegeInfoEntity实体</param>			
		/// <returns>E_CustomerPrivilegeInfoEntity实体</returns>		
		public virtual E_CustomerPrivilegeInfoEntity GetE_CustomerPrivilegeInfoEntity(E_CustomerPrivilegeInfoEntity item)
		{
            try
            {
				// A null Scope means no outer scope is open, so this call opens and completes its
				// own. When a caller's scope already exists, the work joins it, and this method
				// leaves Complete to that caller.
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new E_CustomerPrivilegeInfoDBO(dac).GetE_CustomerPrivilegeInfoEntity(item);
						// Complete runs only after the DBO call succeeds, because a throw from
						// that call skips it and leaves the using block with the scope
						// uncompleted.
						scope.Complete();
                        
						// Returning from inside the using block still disposes the scope, after
						// Complete has run.
						return item;
					}
				}
				else
				{
						new E_CustomerPrivilegeInfoDBO(dac).GetE_CustomerPrivilegeInfoEntity(item);

                        return item;
				}
            }
            catch (Exception ex)
            {
                    // Every failure in the try block is wrapped here, including a null dac, the
                    // scope's creation, Complete or disposal, so callers see CommonException
                    // around the original exception.
                    throw new CommonException(ex);
            }
		}

		/// <summary>
		/// RemoveE_CustomerPrivilegeInfoEntityByID
		/// </summary>	
		/// <param name="entityID">实体的唯一标识</param>			
		public virtual void RemoveE_CustomerPrivilegeInfoEntityByID(string entityID)
		{
			E_CustomerPrivilegeInfoEntity item = new E_CustomerPrivilegeInfoEntity();
                
			item.EntityID = entityID;
			// Both Remove methods return void, so a caller learns of a failure only through the
			// CommonException.
			RemoveE_CustomerPrivilegeInfoEntity(item);
		}

		/// <summary>
		/// RemoveE_CustomerPrivilegeInfoEntity
		/// </summary>		
		/// <param name="item">E_CustomerPrivilegeInfoEntity实体</param>	
		public virtual void RemoveE_CustomerPrivilegeInfoEntity(E_CustomerPrivilegeInfoEntity item)
		{
            try
            {
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
							new E_CustomerPrivilegeInfoDBO(dac).RemoveE_CustomerPrivilegeInfoEntity(item);
						scope.Complete();
					}
                }
                else
                {
							new E_CustomerPrivilegeInfoDBO(dac).RemoveE_CustomerPrivilegeInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                    throw new CommonException(ex);
            }
		}
        
        /// <summary>
		/// InsertE_CustomerPrivilegeInfoEntity
		/// </summary>		
		/// <param name="item">E_CustomerPrivilegeInfoEntity实体</param>			
		/// <returns>E_CustomerPrivilegeInfoEntity实体</returns>	
		public virtual E_CustomerPrivilegeInfoEntity InsertE_CustomerPrivilegeInfoEntity(E_CustomerPrivilegeInfoEntity item)
		{
            try
            {
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new E_CustomerPrivilegeInfoDBO(dac).InsertE_CustomerPrivilegeInfoEntity(item);
						scope.Complete();
                        
						// The caller's own instance is returned, not a new object.
						return item;
					}
                }
                else
                {
						new E_CustomerPrivilegeInfoDBO(dac).InsertE_CustomerPrivilegeInfoEntity(item);
						return item;
                }
            }
            catch (Exception ex)
            {
                    throw new CommonException(ex);
            }
		}
        
		/// <summary>
		/// UpdateE_CustomerPrivilegeInfoEntity
		/// </summary>		
		/// <param name="item">E_CustomerPrivilegeInfoEntity实体</param>	
		public virtual void UpdateE_CustomerPrivilegeInfoEntity(E_CustomerPrivilegeInfoEntity item)
		{
            try
            {
				if(dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
							new E_CustomerPrivilegeInfoDBO(dac).UpdateE_CustomerPrivilegeInfoEntity(item);
						scope.Complete();
					}
                }
                else
                {
							new E_CustomerPrivilegeInfoDBO(dac).UpdateE_CustomerPrivilegeInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                    throw new CommonException(ex);
            }
		}

		/// <summary>
		/// GetE_CustomerPrivilegeInfoCollection
		/// </summary>
		/// <param name="args">查询参数</param>
		/// <returns>E_CustomerPrivilegeInfoEntity的泛型集合</returns>	
		public virtual List<E_CustomerPrivilegeInfoEntity> GetE_CustomerPrivilegeInfoCollection(Dictionary<string, object> args)
		{
            try
            {
                List<E_CustomerPrivilegeInfoEntity> items = new List<E_CustomerPrivilegeInfoEntity>();
				if(dac.Scope==null)
				{
						using (CommonScope scope = new CommonScope(this.dac))
						{
							// The DBO's list replaces the empty list created above, on both
							// branches.
							items = new E_CustomerPrivilegeInfoDBO(dac).GetE_CustomerPrivilegeInfoCollection(args);
							scope.Complete();
						}
				}
				else
                {
							items = new E_CustomerPrivilegeInfoDBO(dac).GetE_CustomerPrivilegeInfoCollection(args);
                }
								// When a scope was opened here, the list is returned after the
								// using block has already disposed that scope.
								return items;
            }
            catch (Exception ex)
            {
                    throw new CommonException(ex);
            }
		}

    }
}
