/*
 * Business service for password-answer records. Each method creates an E_GetPasswordAnswerDBO on
 * the same dac and forwards the call. When dac.Scope is already set, the work joins that outer
 * scope and the method does not complete it. Otherwise the method opens its own CommonScope, calls
 * Complete after the DBO call returns, and disposes the scope. Any exception on either path is
 * rethrown inside a CommonException with level High. Get and Insert return the same entity
 * instance they were given.
 */
#region Using
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
#endregion
namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_GetPasswordAnswerServiceBase : BusinessObject, IE_GetPasswordAnswerServiceBase
    {
		public virtual E_GetPasswordAnswerEntity GetE_GetPasswordAnswerEntityByID(string entityID)
		{
			E_GetPasswordAnswerEntity e_getpasswordanswerEntity = new E_GetPasswordAnswerEntity();
			e_getpasswordanswerEntity.EntityID = entityID;
			return GetE_GetPasswordAnswerEntity(e_getpasswordanswerEntity);
		}

		public virtual E_GetPasswordAnswerEntity GetE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item)
		{
			try
			{
				// The existing scope belongs to the caller, so no scope is created or completed
				// here.
				if(dac.Scope != null)
				{

					E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
					dbo.GetE_GetPasswordAnswerEntity(item);
					return item;
				}
				else
				{
					// Complete is reached only if the DBO call returns without throwing. A throw
					// skips it, and the using block still disposes the scope.
					using(CommonScope scope = new CommonScope(this.dac))
					{
						E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
						dbo.GetE_GetPasswordAnswerEntity(item);
						scope.Complete();
						return item;
					}
				}
			}
			catch (Exception ex)
			{
				// Every exception is wrapped again here, including one that is already a
				// CommonException.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
		}

		/// <summary>
		/// Only EntityID is set on the fresh entity before it goes through the same scope handling
		/// as RemoveE_GetPasswordAnswerEntity.
		/// </summary>
		public virtual void RemoveE_GetPasswordAnswerEntityByID(string entityID)
		{
			E_GetPasswordAnswerEntity e_getpasswordanswerEntity=new E_GetPasswordAnswerEntity();
			e_getpasswordanswerEntity.EntityID=entityID;
			RemoveE_GetPasswordAnswerEntity(e_getpasswordanswerEntity);
		}


		public virtual void RemoveE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item)
		{
			try
			{
				if(dac.Scope != null)
				{

					E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
					dbo.RemoveE_GetPasswordAnswerEntity(item);
				}
				else
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
						dbo.RemoveE_GetPasswordAnswerEntity(item);
						scope.Complete();
					}
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
		}
		public virtual E_GetPasswordAnswerEntity InsertE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item)
		{
			try
			{
				if(dac.Scope != null)
				{

					E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
					dbo.InsertE_GetPasswordAnswerEntity(item);
					return item;
				}
				else
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
						dbo.InsertE_GetPasswordAnswerEntity(item);
						scope.Complete();
						return item;
					}
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
		}

		public virtual void UpdateE_GetPasswordAnswerEntity(E_GetPasswordAnswerEntity item)
		{
			try
			{
				if(dac.Scope != null)
				{

					E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
					dbo.UpdateE_GetPasswordAnswerEntity(item);
				}
				else
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
						dbo.UpdateE_GetPasswordAnswerEntity(item);
						scope.Complete();
					}
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
		}

		public virtual List<E_GetPasswordAnswerEntity> GetE_GetPasswordAnswerCollection(Dictionary<string, object> args)
		{
			try
			{
				// This starts as an empty list, but both branches replace it with the DBO result,
				// so a null from the DBO is returned as null.
				List<E_GetPasswordAnswerEntity> collection = new List<E_GetPasswordAnswerEntity>();


				if(dac.Scope != null)
				{

					E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
					collection = dbo.GetE_GetPasswordAnswerCollection(args);
				}
				else
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						E_GetPasswordAnswerDBO dbo = new E_GetPasswordAnswerDBO(dac);
						collection = dbo.GetE_GetPasswordAnswerCollection(args);
						scope.Complete();
					}
				}
				return collection;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
		}
    }
}
