/*
 * Runs each transaction-list data operation inside a scope. When the DataAccess has no active
 * scope, the operation opens a CommonScope, runs the matching D_TransactionListDBO call and
 * completes the scope. When a scope already exists, the call runs under it and does not call
 * Complete. Every failure is rethrown as a CommonException at Error level.
 * D_TransactionListService only adds constructors that supply the DataAccess.
 */
#pragma warning disable
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Collections.Generic;
	using BelriFen.FrameWork.DAService;
    using static BelriFen.FrameWork.Common.CommonDeclare;
	using BelriFen.Obrenix.BusinessEntity;
	using BelriFen.Obrenix.BusinessInterface;
    using System.Data.OracleClient;
 
	///<summary>
	/// D_TransactionListService:业务逻辑实现类
	///</summary>
	public class D_TransactionListServiceBase : BusinessObject,ID_TransactionListServiceBase, IBusinessService
	{

        /// <summary>
        /// Sets no DataAccess; every method below reads dac.Scope, so dac must be assigned before
        /// any of them is called.
        /// </summary>
        public D_TransactionListServiceBase(){
        }

		///<summary>
		/// A根据ID获取D_TransactionListEntity
		///</summary>
		///<param name="entityID">entityID</param>
		public virtual D_TransactionListEntity GetD_TransactionListEntityByID(string entityID)
		{
	        // Only the key is set; the DBO fills this same object, and that object is what gets
	        // returned.
	        D_TransactionListEntity item = new D_TransactionListEntity();
	        item.EntityID = entityID;

			return GetD_TransactionListEntity(item);
		}
	
		///<summary>
		/// 根据ID获取D_TransactionListEntity
		///</summary>
		///<param name="item">item</param>
        public virtual D_TransactionListEntity GetD_TransactionListEntity(D_TransactionListEntity item)
        {
			try
			{				
				if( dac.Scope == null)
				{
					// scope.Complete runs only when the DBO call returns normally; if the call
					// throws, the using block disposes the scope without completing it before the
					// catch wraps the error.
					using(CommonScope scope = new CommonScope(dac))
					{
                        new D_TransactionListDBO(dac).GetD_TransactionListEntity(item);
                        scope.Complete();

                        return item;
					}
				}
				else
				{
                    // Inside an outer scope no new scope is opened or completed, so completion is
                    // left to the code that opened it.
                    new D_TransactionListDBO(dac).GetD_TransactionListEntity(item); 
                    return item;
				}
			}
			catch(Exception ex)
			{
				// Every exception, including one raised while creating or disposing the scope, is
				// rewrapped at Error level, so callers see CommonException rather than the
				// provider's own exception type.
				throw new BelriFen.FrameWork.Common.CommonException(ex,EnumExceptionLevel.Error);
			}
		}

		///<summary>
		/// A根据ID删除一个D_TransactionListEntity
		///</summary>
		///<param name="entityID">entityID</param>
		public virtual void RemoveD_TransactionListEntityByID(string entityID)
		{
	        D_TransactionListEntity item = new D_TransactionListEntity();
	        item.EntityID = entityID;

			RemoveD_TransactionListEntity(item);
		}

		///<summary>
		/// A删除一个D_TransactionListEntity
		///</summary>
		///<param name="item">item</param>
        public virtual void RemoveD_TransactionListEntity(D_TransactionListEntity item)
        {
			try
			{				
				if( dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
                         new D_TransactionListDBO(dac).RemoveD_TransactionListEntity(item);  
                        scope.Complete();
					}
				}
				else
				{
                    new D_TransactionListDBO(dac).RemoveD_TransactionListEntity(item); 
				}
			}
			catch(Exception ex)
			{
				throw new BelriFen.FrameWork.Common.CommonException(ex,EnumExceptionLevel.Error);
			}
		}

		///<summary>
		/// A添加一个D_TransactionListEntity
		///</summary>
		///<param name="item">item</param>
		public virtual D_TransactionListEntity InsertD_TransactionListEntity(D_TransactionListEntity item)
		{
			try
			{				
				if( dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						new D_TransactionListDBO(dac).InsertD_TransactionListEntity(item);                        
						scope.Complete();

                        // Returns the same instance that was passed in, after the DBO insert has
                        // run on it and the scope has been completed.
                        return item;
					}
				}
				else
				{
                    new D_TransactionListDBO(dac).InsertD_TransactionListEntity(item); 
                    return item;
				}
			}
			catch(Exception ex)
			{
				throw new BelriFen.FrameWork.Common.CommonException(ex,EnumExceptionLevel.Error);
			}
		}
	
		///<summary>
		/// A更新一个D_TransactionListEntity
		///</summary>
		///<param name="item">item</param>
        public virtual void UpdateD_TransactionListEntity(D_TransactionListEntity item)
        {
			try
			{				
				if( dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
                        new D_TransactionListDBO(dac).UpdateD_TransactionListEntity(item); 
                        scope.Complete();
					}
				}
				else
				{
                     new D_TransactionListDBO(dac).UpdateD_TransactionListEntity(item); 
				}
			}
			catch(Exception ex)
			{
				throw new BelriFen.FrameWork.Common.CommonException(ex,EnumExceptionLevel.Error);
			}
		}
	
		///<summary>
		/// A根据传入一组属性条件返回对应的对象集合
		///</summary>
		///<param name="args">查询参数</param>
        public virtual List<D_TransactionListEntity> GetD_TransactionListCollection(System.Collections.Generic.Dictionary<String, Object> args)
        {
            
			try
			{
                // With paging or filter keys in args, the returned list ends with the extra count
                // entity added by D_TransactionListDBO, and args loses its RecordCount and
                // PageCount entries.
                List<D_TransactionListEntity> list = new List<D_TransactionListEntity>();
				if( dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{
						list = new D_TransactionListDBO(dac).GetD_TransactionListCollection(args);
                        scope.Complete();
					}
				}
                else
                {
                    list = new D_TransactionListDBO(dac).GetD_TransactionListCollection(args);
                }

                return list;
			}
			catch (Exception ex)
			{
				throw new BelriFen.FrameWork.Common.CommonException(ex, EnumExceptionLevel.Error);
			}
        }
	}
}

namespace BelriFen.Obrenix.BusinessImplement
{
    using System;
    using System.Collections.Generic;
    using BelriFen.FrameWork.DAService;
    using static BelriFen.FrameWork.Common.CommonDeclare;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessInterface;

    ///<summary>
    /// D_TransactionListService:业务逻辑实现类
    ///</summary>
    public class D_TransactionListService : D_TransactionListServiceBase, ID_TransactionListService, IBusinessService
    {

        /// <summary>
        /// This parameterless form assigns no dac, unlike the overload below, which always ends
        /// with one set.
        /// </summary>
        public D_TransactionListService()
        {
        }

        /// <summary>
        /// A null argument is replaced by a new DataAccess, so the service then runs on a fresh
        /// instance instead of sharing the caller's.
        /// </summary>
        public D_TransactionListService(DataAccess dac)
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
