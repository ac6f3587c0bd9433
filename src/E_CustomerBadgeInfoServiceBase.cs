/*
 * Runs each badge-info data operation inside a CommonScope and wraps failures in CommonException.
 * Each of the five scope-handling methods creates a fresh E_CustomerBadgeInfoDBO over this
 * service's dac, so the service and the DBO share one DataAccess. If dac.Scope is already set, the
 * call runs in that outer scope and nothing is completed here. Otherwise a scope is opened for
 * this call alone and completed only after the DBO call returns. The get and insert methods return
 * the entity object they were given.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>E_CustomerBadgeInfoServiceBase
	/// 
	/// </summary>
	public class E_CustomerBadgeInfoServiceBase:BusinessObject,IE_CustomerBadgeInfoServiceBase
	{
		#region entity method

		/// <summary>Gets a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="entityID">The EntityID.</param>
		/// <returns>A E_CustomerBadgeInfoEntity.</returns>

		public virtual E_CustomerBadgeInfoEntity GetE_CustomerBadgeInfoEntityByID(string entityID)
		{
		    // EntityID is the only value set before the lookup, and the object returned is this
		    // same instance.
		    E_CustomerBadgeInfoEntity item = new E_CustomerBadgeInfoEntity();
		    item.EntityID =entityID;
		    return this.GetE_CustomerBadgeInfoEntity(item);
		}

		/// <summary>Gets a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="item">The Filter Parameters</param>
		/// <returns>A E_CustomerBadgeInfoEntity.</returns>

		public virtual E_CustomerBadgeInfoEntity GetE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item)
		{
			try
			{
				// A non-null Scope means a scope is already open on this dac; the DBO runs inside
				// it, and completing it is left to whoever opened it.
				if (this.dac.Scope != null)
				{
					new E_CustomerBadgeInfoDBO(this.dac).GetE_CustomerBadgeInfoEntity(item);
				}
				else
				{
					// Complete is reached only if the DBO call returns without throwing, and the
					// using block disposes the scope on both paths.
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new E_CustomerBadgeInfoDBO(this.dac).GetE_CustomerBadgeInfoEntity(item);
						scope.Complete();
					}
				}
				return item;

			}
			catch (Exception exp)
			{
				// Any exception, whether from the DBO call or from creating, completing or
				// disposing the scope, is rethrown as a CommonException at Exception level, with
				// the original passed in.
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.Exception);
			}
		}

	
		/// <summary>Deletes a E_CustomerBadgeInfoEntity.</summary>
        /// <param name="entityID">The EntityID.</param>
		public virtual void RemoveE_CustomerBadgeInfoEntityByID(string entityID)
		{
			E_CustomerBadgeInfoEntity item = new E_CustomerBadgeInfoEntity();
			item.EntityID =entityID;
			this.RemoveE_CustomerBadgeInfoEntity(item);
		}

		/// <summary>Deletes a E_CustomerBadgeInfoEntity.</summary>
        /// <param name="item">The Filter Parameters</param>
		public virtual void RemoveE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item)
		{
			try
			{
				// Same scope rule as the get path: join an existing scope, or open and complete a
				// private one.
				if (this.dac.Scope != null)
				{
					new E_CustomerBadgeInfoDBO(this.dac).RemoveE_CustomerBadgeInfoEntity(item);
				}
				else
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new E_CustomerBadgeInfoDBO(this.dac).RemoveE_CustomerBadgeInfoEntity(item);
						scope.Complete();
					}
				}
				
			}
			catch (Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.Exception);
			}
		}

		/// <summary>Insert a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="item">The Filter Parameters.</param>
		/// <returns>A E_CustomerBadgeInfoEntity.</returns>
		public virtual E_CustomerBadgeInfoEntity InsertE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item)
		{
			try
			{
				if (this.dac.Scope != null)
				{
					new E_CustomerBadgeInfoDBO(this.dac).InsertE_CustomerBadgeInfoEntity(item);
				}
				else
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new E_CustomerBadgeInfoDBO(this.dac).InsertE_CustomerBadgeInfoEntity(item);
						scope.Complete();
					}
				}
				// Returns the caller's own item rather than a new entity, so values set during the
				// insert are seen through both references.
				return item;
			}
			catch (Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.Exception);
			}
		}

		/// <summary>Update a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="item">The Filter Parameters.</param>
		public virtual void UpdateE_CustomerBadgeInfoEntity(E_CustomerBadgeInfoEntity item)
		{
			try
			{
				if (this.dac.Scope != null)
				{
					new E_CustomerBadgeInfoDBO(this.dac).UpdateE_CustomerBadgeInfoEntity(item);
				}
				else
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new E_CustomerBadgeInfoDBO(this.dac).UpdateE_CustomerBadgeInfoEntity(item);
						scope.Complete();
					}
				}
				
			}
			catch (Exception exp)
			{
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.Exception);
			}
		}
		#endregion

		#region collection method
		/// <summary>Gets a E_CustomerBadgeInfoEntity.</summary>
		/// <param name="args">The Filter Parameters.</param>
		/// <returns>A collection of E_CustomerBadgeInfoEntity.</returns>
		public virtual List<E_CustomerBadgeInfoEntity> GetE_CustomerBadgeInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				List<E_CustomerBadgeInfoEntity> items = new List<E_CustomerBadgeInfoEntity>();
				if (this.dac.Scope != null)
				{
					// items is reassigned from the DBO on both branches, so the caller gets
					// exactly what the DBO returns, null included.
					items = new E_CustomerBadgeInfoDBO(this.dac).GetE_CustomerBadgeInfoCollection(args);
				}
				else
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						items = new E_CustomerBadgeInfoDBO(this.dac).GetE_CustomerBadgeInfoCollection(args);
						scope.Complete();
					}
				}

                return items;

			}
			catch (Exception exp)
			{
				// Failures in the list query are wrapped the same way as in the single-entity
				// methods.
				throw new CommonException(exp,CommonDeclare.EnumExceptionLevel.Exception);
			}
        }
        #endregion
    }
}
