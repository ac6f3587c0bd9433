/*
 * Business-layer wrapper that forwards single-entity and collection calls to a new F_PayOutListDBO
 * sharing this dac. Each call checks dac.Scope. With no ambient scope it opens a CommonScope and
 * completes it after the DBO call returns. Otherwise it joins the caller's scope. Any exception is
 * rethrown wrapped in a CommonException at Logic level.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_PayOutListServiceBase : BusinessObject, IF_PayOutListServiceBase
	{
		#region IF_PayOutListServiceBase Members

		/// <summary>
		/// Builds an entity holding only EntityID as the lookup key. The result is that same
		/// instance, not a new object.
		/// </summary>
		public virtual F_PayOutListEntity GetF_PayOutListEntityByID(string entityID)
		{
			F_PayOutListEntity entity = new F_PayOutListEntity();
			entity.EntityID = entityID;
			return GetF_PayOutListEntity(entity);
		}

		public virtual F_PayOutListEntity GetF_PayOutListEntity(F_PayOutListEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					// Complete is reached only if the DBO call returns normally. On an exception
					// the scope is disposed without it.
					using (CommonScope scope = new CommonScope(dac))
					{

						new F_PayOutListDBO(dac).GetF_PayOutListEntity(item);

						scope.Complete();

						return item;

					}
				}
				else
				{
					// Inside an existing scope, completing it is left to whoever opened it.
					new F_PayOutListDBO(dac).GetF_PayOutListEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				// The original exception is kept as the inner cause.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Logic);
			}
		}

		/// <summary>
		/// Removal goes through the same scope handling, keyed only by EntityID.
		/// </summary>
		public virtual void RemoveF_PayOutListEntityByID(string entityID)
		{
			F_PayOutListEntity entity = new F_PayOutListEntity();
			entity.EntityID = entityID;
		    RemoveF_PayOutListEntity(entity);
		}

		public virtual void RemoveF_PayOutListEntity(F_PayOutListEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{

						new F_PayOutListDBO(dac).RemoveF_PayOutListEntity(item);

						scope.Complete();
					}
				}
				else
				{
					new F_PayOutListDBO(dac).RemoveF_PayOutListEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Logic);
			}
		}

		public virtual F_PayOutListEntity InsertF_PayOutListEntity(F_PayOutListEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{

						new F_PayOutListDBO(dac).InsertF_PayOutListEntity(item);

						scope.Complete();

						return item;

					}
				}
				else
				{
					new F_PayOutListDBO(dac).InsertF_PayOutListEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Logic);
			}
		}

		public virtual void UpdateF_PayOutListEntity(F_PayOutListEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new F_PayOutListDBO(dac).UpdateF_PayOutListEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new F_PayOutListDBO(dac).UpdateF_PayOutListEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Logic);
			}
		}
		/// <summary>
		/// With a PageIndex argument the returned list ends with the count-carrying entity added by
		/// the DBO, which callers must strip.
		/// </summary>
		public virtual List<F_PayOutListEntity> GetF_PayOutListCollection(Dictionary<string, object> args)
		{
			try
			{
				List<F_PayOutListEntity> coll = new List<F_PayOutListEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{

						coll = new F_PayOutListDBO(dac).GetF_PayOutListCollection(args);

						scope.Complete();
					}
				}
				else
				{
					coll = new F_PayOutListDBO(dac).GetF_PayOutListCollection(args);
				}
				return coll;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Logic);
			}
		}
		#endregion
	}
}
