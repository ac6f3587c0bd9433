/*
 * Runs each ad-position operation through a new A_AdsPositionDBO that shares this service's dac.
 * When dac has no active Scope, a method opens its own CommonScope, calls Complete once the data
 * call succeeds, and lets using dispose it. When a Scope already exists, the call joins it and
 * leaves completion to the code that opened it. Any exception, including one from creating the
 * scope, is rethrown wrapped in a CommonException at business level.
 */
using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Data.Common;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// A_AdsPositionEntity业务方法集合
	/// </summary>
    public class A_AdsPositionServiceBase : BusinessObject, IA_AdsPositionServiceBase
    {
        public A_AdsPositionServiceBase() 
        {
        }
		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual A_AdsPositionEntity GetA_AdsPositionEntityByID(string entityID)
		{
			A_AdsPositionEntity item=new A_AdsPositionEntity();
			item.EntityID=entityID;
			return GetA_AdsPositionEntity(item);
			
		}
		
		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual A_AdsPositionEntity GetA_AdsPositionEntity(A_AdsPositionEntity item)
		{
			try
			{
				// A scope is opened here only when none is active. If the DBO call throws,
				// Complete is skipped and the scope is disposed without being completed.
				if(dac.Scope==null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{ 
						new A_AdsPositionDBO(dac).GetA_AdsPositionEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					// Nested call: there is no Complete here, because completing the enclosing
					// scope is left to the code that opened it.
					new A_AdsPositionDBO(dac).GetA_AdsPositionEntity(item);
					return item;
				}
			}
			catch(Exception ex)
			{
				// Every failure, whether from the DBO, the scope or a null dac, leaves as a
				// CommonException that wraps the original exception.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION_BUSINESS);
			}
		}

        /// <summary>
        /// A_AdsPositionEntity
        /// </summary>
        public virtual void RemoveA_AdsPositionEntityByID(string entityID)
        {
            A_AdsPositionEntity item = new A_AdsPositionEntity();
            item.EntityID = entityID;
            RemoveA_AdsPositionEntity(item);
        }

		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual void RemoveA_AdsPositionEntity(A_AdsPositionEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{ 
						new A_AdsPositionDBO(dac).RemoveA_AdsPositionEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new A_AdsPositionDBO(dac).RemoveA_AdsPositionEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION_BUSINESS);
			}
		}
		
		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual A_AdsPositionEntity InsertA_AdsPositionEntity(A_AdsPositionEntity item)
		{
			try
			{	
				if(dac.Scope==null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{ 
						// Returns the same instance that was passed in, not a reloaded copy.
						new A_AdsPositionDBO(dac).InsertA_AdsPositionEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new A_AdsPositionDBO(dac).InsertA_AdsPositionEntity(item);
					return item;
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION_BUSINESS);
			}
		}
		
		/// <summary>
		/// A_AdsPositionEntity
		/// </summary>
        public virtual void UpdateA_AdsPositionEntity(A_AdsPositionEntity item)
		{
			try
			{	
				if(dac.Scope==null)
				{
					using(CommonScope scope = new CommonScope(dac))
					{ 
						new A_AdsPositionDBO(dac).UpdateA_AdsPositionEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new A_AdsPositionDBO(dac).UpdateA_AdsPositionEntity(item);
				}
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION_BUSINESS);
			}
		}


        /// <summary>
        /// A_AdsPositionEntity
        /// </summary>
        public virtual List<A_AdsPositionEntity> GetA_AdsPositionCollection(Dictionary<string, object> args)
        {

            try
            {
                List<A_AdsPositionEntity> collection = new List<A_AdsPositionEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // In paged mode the DBO appends a count-carrying entity, so the list
                        // returned here ends with that extra item.
                        collection = new A_AdsPositionDBO(dac).GetA_AdsPositionCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    collection = new A_AdsPositionDBO(dac).GetA_AdsPositionCollection(args);
                }
                return collection;

            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.EXCEPTION_BUSINESS);
            }
        }
	}	
}
