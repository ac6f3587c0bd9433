/*
 * Wraps each project image operation in a unit of work. When dac has no active Scope, a new
 * CommonScope is opened around the D_ProjectImageInfoDBO call and completed after it returns;
 * otherwise the call joins the scope already open on dac. Every method builds a fresh DBO over the
 * same dac, so the caller's connection and scope are shared. Any exception is rethrown as a
 * CommonException at Warning level. The ByID methods only wrap an id in a blank entity and
 * delegate.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectImageInfoServiceBase : BusinessObject,ID_ProjectImageInfoServiceBase
	{
		public virtual D_ProjectImageInfoEntity GetD_ProjectImageInfoEntityByID(string entityID)
		{
			// Only EntityID is set here, and the DBO is handed this same instance, which is what
			// gets returned.
			D_ProjectImageInfoEntity item = new D_ProjectImageInfoEntity();
			item.EntityID = entityID;
			return GetD_ProjectImageInfoEntity(item);
		}

		public virtual D_ProjectImageInfoEntity GetD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
		{

			try
			{
				if (dac.Scope == null)
				{
					// Complete runs only if the DBO call returns without throwing, so a throw
					// leaves the scope disposed uncompleted. A null dac already throws on the
					// Scope check above, inside the try, so it also arrives as CommonException.
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new D_ProjectImageInfoDBO(this.dac).GetD_ProjectImageInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new D_ProjectImageInfoDBO(this.dac).GetD_ProjectImageInfoEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Warning);
			}
		}



		public virtual  void RemoveD_ProjectImageInfoEntityByID(string entityID)
		{
			D_ProjectImageInfoEntity item = new D_ProjectImageInfoEntity();
			item.EntityID = entityID;
			RemoveD_ProjectImageInfoEntity(item);
		}

		public virtual  void RemoveD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
				    using (CommonScope scope = new CommonScope(this.dac)){
						new D_ProjectImageInfoDBO(this.dac).RemoveD_ProjectImageInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_ProjectImageInfoDBO(this.dac).RemoveD_ProjectImageInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Warning);
			}
		}

		public virtual D_ProjectImageInfoEntity InsertD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
		{

			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						// The DBO receives the caller's item, so the returned entity is the very
						// instance passed in.
						new D_ProjectImageInfoDBO(this.dac).InsertD_ProjectImageInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new D_ProjectImageInfoDBO(this.dac).InsertD_ProjectImageInfoEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Warning);
			}
			
		}

		public virtual  void UpdateD_ProjectImageInfoEntity(D_ProjectImageInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						new D_ProjectImageInfoDBO(this.dac).UpdateD_ProjectImageInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new D_ProjectImageInfoDBO(this.dac).UpdateD_ProjectImageInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Warning);
			}
		}

		public virtual List<D_ProjectImageInfoEntity> GetD_ProjectImageInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				List<D_ProjectImageInfoEntity> items = new List<D_ProjectImageInfoEntity>();
				// scope
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						// args passes through unchanged, so its keys decide which command
						// D_ProjectImageInfoDBO runs; for example, a CatalogID key selects the
						// ByOrderID command.
						items = new D_ProjectImageInfoDBO(this.dac).GetD_ProjectImageInfoCollection(args);
						scope.Complete();
					}
				}
				else
				{
					items = new D_ProjectImageInfoDBO(this.dac).GetD_ProjectImageInfoCollection(args);
				}
				return items;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Warning);
			}
		}
	}
}
