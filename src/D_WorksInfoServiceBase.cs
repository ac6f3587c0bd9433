/*
 * Runs each works-record operation through a new D_WorksInfoDBO built on the shared dac. When dac
 * has no current scope, a CommonScope is opened, the call runs and Complete is called. When a
 * scope already exists, the call joins it and leaves completion to its owner. Any exception is
 * rethrown as a CommonException at Error level. The by-ID helpers build an entity holding only
 * EntityID and pass it to the entity overloads.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
namespace  BelriFen.Obrenix.BusinessImplement
{
	public class D_WorksInfoServiceBase : BusinessObject, ID_WorksInfoServiceBase
	{
	public virtual D_WorksInfoEntity GetD_WorksInfoEntityByID(string entityID)
		{
			D_WorksInfoEntity entity = new D_WorksInfoEntity();
			entity.EntityID = entityID;
			// The DBO fills this entity in place, so the object returned is the one built here.
			return this.GetD_WorksInfoEntity(entity);
		}
		public virtual D_WorksInfoEntity GetD_WorksInfoEntity(D_WorksInfoEntity item)
		{
		try {
			if (dac.Scope == null)
			{
				// If the DBO call throws, Complete is skipped before the scope is disposed.
				using (CommonScope scope = new CommonScope(dac))
				{
					new D_WorksInfoDBO(dac).GetD_WorksInfoEntity(item);
					scope.Complete();
					return item;
				}
			}
			else
			{
				new D_WorksInfoDBO(dac).GetD_WorksInfoEntity(item);
				return item;
			}
		}
		catch (Exception ex)
		{
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
		}
		}
		public virtual void RemoveD_WorksInfoEntityByID(string entityID)
		{
			D_WorksInfoEntity entity = new D_WorksInfoEntity();
			entity.EntityID = entityID;
			this.RemoveD_WorksInfoEntity(entity);
		}

		public virtual void RemoveD_WorksInfoEntity(D_WorksInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
							new D_WorksInfoDBO(dac).RemoveD_WorksInfoEntity( item );
							scope.Complete();
					}
				}
				else
				{
					new D_WorksInfoDBO(dac).RemoveD_WorksInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
			}
		}
		public virtual D_WorksInfoEntity InsertD_WorksInfoEntity(D_WorksInfoEntity item)
		{
		try {
			if (dac.Scope == null)
			{
				using (CommonScope scope = new CommonScope(dac))
				{
					new D_WorksInfoDBO(dac).InsertD_WorksInfoEntity(item);
					scope.Complete();
					// Returns the same object the caller passed in, so changes the insert makes to
					// it are visible to the caller.
					return item;
				}
			}
			else
			{
				new D_WorksInfoDBO(dac).InsertD_WorksInfoEntity(item);
				return item;
			}
		}
		catch (Exception ex)
		{
			throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
		}
		}
		public virtual void UpdateD_WorksInfoEntity(D_WorksInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
							new D_WorksInfoDBO(dac).UpdateD_WorksInfoEntity( item );
							scope.Complete();
					}
				}
				else
				{
					new D_WorksInfoDBO(dac).UpdateD_WorksInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
			}
		}
		public virtual List<D_WorksInfoEntity> GetD_WorksInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				List<D_WorksInfoEntity> result = new List<D_WorksInfoEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						// For paging queries the DBO appends a record-count entity, so the result
						// can be one longer than the page of rows.
						result = new D_WorksInfoDBO(dac).GetD_WorksInfoCollection(args);
						scope.Complete();
					}
				}
				else
				{
					result = new D_WorksInfoDBO(dac).GetD_WorksInfoCollection(args);
				}
				return result;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
			}
		}
	}
}
