/*
 * Service layer over E_CustomerBadgeDealInfoDBO: each operation creates a new DBO on the shared
 * dac and calls the matching DBO method. Any exception is rewrapped as a server-level
 * CommonException. When dac already has a Scope, the call runs inside it and leaves completion to
 * that scope's owner. Otherwise the method opens its own CommonScope around the single call and
 * completes it. The ByID methods build an entity from an ID and defer to the overloads that take
 * an entity.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using BelriFen.Obrenix.BusinessEntity;


using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
#endregion

namespace BelriFen.Obrenix.BusinessImplement
{
	public class E_CustomerBadgeDealInfoServiceBase : BusinessObject, IE_CustomerBadgeDealInfoServiceBase
	{
		#region GetE_CustomerBadgeDealInfoEntityByID
		public virtual E_CustomerBadgeDealInfoEntity GetE_CustomerBadgeDealInfoEntityByID( string entityID )
		{
			E_CustomerBadgeDealInfoEntity item = new E_CustomerBadgeDealInfoEntity();
			item.EntityID = entityID;
			// The entity overload returns the same instance it was given, so the result is this
			// entity with its EntityID plus whatever the DBO call writes to it.
			return GetE_CustomerBadgeDealInfoEntity( item );
		}
		public virtual E_CustomerBadgeDealInfoEntity GetE_CustomerBadgeDealInfoEntity( E_CustomerBadgeDealInfoEntity item )
		{
			try
			{
				if ( dac.Scope != null )
				{
					// Inside a caller's scope no Complete call is made here, so the outcome rests
					// with the scope's owner.
					new E_CustomerBadgeDealInfoDBO(dac).GetE_CustomerBadgeDealInfoEntity( item );
					return item;
				}
				// With no outer scope, one is opened here and Complete is reached only if the DBO
				// call returns normally. A throw skips it, the using block disposes the scope, and
				// the catch rewraps the error.
				using ( CommonScope scope = new CommonScope(dac) )
				{
					new E_CustomerBadgeDealInfoDBO(dac).GetE_CustomerBadgeDealInfoEntity( item );
					scope.Complete();
					return item;
				}
			}
			catch ( System.Exception ex )
			{
				// Every failure, including one raised while creating the scope, leaves as a
				// CommonException wrapping the original with level EL_SERVER.
				throw new CommonException( ex, CommonDeclare.EnumExceptionLevel.EL_SERVER );
			}
		}
		#endregion

		#region RemoveE_CustomerBadgeDealInfoEntityByID
		public virtual void RemoveE_CustomerBadgeDealInfoEntityByID( string entityID )
		{
			E_CustomerBadgeDealInfoEntity item = new E_CustomerBadgeDealInfoEntity();
			item.EntityID = entityID;
			RemoveE_CustomerBadgeDealInfoEntity( item );
		}
		public virtual void RemoveE_CustomerBadgeDealInfoEntity( E_CustomerBadgeDealInfoEntity item )
		{
			try
			{
				if ( dac.Scope != null )
				{
					new E_CustomerBadgeDealInfoDBO(dac).RemoveE_CustomerBadgeDealInfoEntity( item );
				}
				else
				{
					using ( CommonScope scope = new CommonScope(dac) )
					{
						new E_CustomerBadgeDealInfoDBO(dac).RemoveE_CustomerBadgeDealInfoEntity( item );
						scope.Complete();
					}
				}
			}
			catch ( System.Exception ex )
			{
				throw new CommonException( ex, CommonDeclare.EnumExceptionLevel.EL_SERVER );
			}
		}
		#endregion

		#region InsertE_CustomerBadgeDealInfoEntity
		public virtual E_CustomerBadgeDealInfoEntity InsertE_CustomerBadgeDealInfoEntity( E_CustomerBadgeDealInfoEntity item )
		{
			try
			{
				if ( dac.Scope != null )
				{
					new E_CustomerBadgeDealInfoDBO(dac).InsertE_CustomerBadgeDealInfoEntity( item );
					// The item received is the one returned, not a new object, so any values the
					// DBO writes back appear on the caller's object.
					return item;
				}
				using ( CommonScope scope = new CommonScope(dac) )
				{
					new E_CustomerBadgeDealInfoDBO(dac).InsertE_CustomerBadgeDealInfoEntity( item );
					scope.Complete();
					return item;
				}
			}
			catch ( System.Exception ex )
			{
				throw new CommonException( ex, CommonDeclare.EnumExceptionLevel.EL_SERVER );
			}
		}
		#endregion

		#region UpdateE_CustomerBadgeDealInfoEntity
		public virtual void UpdateE_CustomerBadgeDealInfoEntity( E_CustomerBadgeDealInfoEntity item )
		{
			try
			{
				if ( dac.Scope != null )
				{
					new E_CustomerBadgeDealInfoDBO(dac).UpdateE_CustomerBadgeDealInfoEntity( item );
				}
				else
				{
					using ( CommonScope scope = new CommonScope(dac) )
					{
						new E_CustomerBadgeDealInfoDBO(dac).UpdateE_CustomerBadgeDealInfoEntity( item );
						scope.Complete();
					}
				}
			}
			catch ( System.Exception ex )
			{
				throw new CommonException( ex, CommonDeclare.EnumExceptionLevel.EL_SERVER );
			}
		}
		#endregion

		#region GetE_CustomerBadgeDealInfoCollection
		public virtual List<E_CustomerBadgeDealInfoEntity> GetE_CustomerBadgeDealInfoCollection( Dictionary<string, object> args )
		{
			try
			{
				// The empty list is overwritten in both branches, so the result is exactly what
				// the DBO returns, which is null when its cast fails.
				List<E_CustomerBadgeDealInfoEntity> collection = new List<E_CustomerBadgeDealInfoEntity>();
				
				if ( dac.Scope != null )
				{
					collection = new E_CustomerBadgeDealInfoDBO(dac).GetE_CustomerBadgeDealInfoCollection( args );
				}
				else
				{
					using ( CommonScope scope = new CommonScope(dac) )
					{
						collection = new E_CustomerBadgeDealInfoDBO(dac).GetE_CustomerBadgeDealInfoCollection( args );
						scope.Complete();
					}
				}
				return collection;
			}
			catch ( System.Exception ex )
			{
				throw new CommonException( ex, CommonDeclare.EnumExceptionLevel.EL_SERVER );
			}
		}
		#endregion
	}
}
