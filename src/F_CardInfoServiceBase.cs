/*
 * Wraps each card-info data call in scope handling. Every method builds an F_CardInfoDBO over the
 * shared dac and forwards the call to it. When dac has no Scope yet, the method opens a
 * CommonScope, calls Complete once the DBO call returns and then disposes the scope. When a Scope
 * already exists, the call runs inside it and does not complete it. Any exception is rethrown
 * wrapped in a CommonException at Exception level, and the ByID variants build an entity holding
 * only EntityID before delegating to the entity overloads.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_CardInfoServiceBase : BusinessObject, IF_CardInfoServiceBase
	{
		#region M:F_CardInfo

		public virtual F_CardInfoEntity GetF_CardInfoEntityByID(string entityID)
		{
			F_CardInfoEntity entity = new F_CardInfoEntity();

			entity.EntityID = entityID;
			// Returns the same instance it built, after the DBO has filled it, or throws the
			// wrapped exception.
			return GetF_CardInfoEntity(entity);
		}

		public virtual F_CardInfoEntity GetF_CardInfoEntity(F_CardInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope commonscope = new CommonScope(dac))
					{
						new F_CardInfoDBO(dac).GetF_CardInfoEntity(item);
						// Complete is reached only if the DBO call returned; an exception skips
						// it, so the scope is disposed without being completed.
						commonscope.Complete();
						return item;
					}
				}
				else
				{
					// A scope is already open on dac, so this call runs inside it and leaves
					// completion to whoever opened that scope.
					new F_CardInfoDBO(dac).GetF_CardInfoEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				// Callers see a CommonException that carries the original exception, whichever
				// layer threw it.
				throw new FrameWork.Common.CommonException(ex, FrameWork.Common.CommonDeclare.EnumExceptionLevel.Exception);
			}
		}

		public virtual void RemoveF_CardInfoEntityByID(string entityID)
		{
			F_CardInfoEntity entity = new F_CardInfoEntity();

			entity.EntityID = entityID;
			RemoveF_CardInfoEntity(entity);
		}

		public virtual void RemoveF_CardInfoEntity(F_CardInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope commonscope = new CommonScope(dac))
					{
						new F_CardInfoDBO(dac).RemoveF_CardInfoEntity(item);

						commonscope.Complete();
					}
				}
				else
				{
					new F_CardInfoDBO(dac).RemoveF_CardInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new FrameWork.Common.CommonException(ex, FrameWork.Common.CommonDeclare.EnumExceptionLevel.Exception);
			}
		}

		public virtual F_CardInfoEntity InsertF_CardInfoEntity(F_CardInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope commonscope = new CommonScope(dac))
					{
						new F_CardInfoDBO(dac).InsertF_CardInfoEntity(item);
						commonscope.Complete();
						return item;
					}
				}
				else
				{
					new F_CardInfoDBO(dac).InsertF_CardInfoEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new FrameWork.Common.CommonException(ex, FrameWork.Common.CommonDeclare.EnumExceptionLevel.Exception);
			}
		}

		public virtual void UpdateF_CardInfoEntity(F_CardInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope commonscope = new CommonScope(dac))
					{
						new F_CardInfoDBO(dac).UpdateF_CardInfoEntity(item);
						commonscope.Complete();
					}
				}
				else
				{
					new F_CardInfoDBO(dac).UpdateF_CardInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new FrameWork.Common.CommonException(ex, FrameWork.Common.CommonDeclare.EnumExceptionLevel.Exception);
			}
		}

		public virtual List<F_CardInfoEntity> GetF_CardInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				// Starts as an empty list but is replaced by whatever list the DBO returns on
				// either path.
				List<F_CardInfoEntity> reVal = new List<F_CardInfoEntity>();

				if (dac.Scope == null)
				{
					using (CommonScope commonscope = new CommonScope(dac))
					{
						reVal = new F_CardInfoDBO(dac).GetF_CardInfoCollection(args);
						commonscope.Complete();
					}
				}
				else
				{
					reVal = new F_CardInfoDBO(dac).GetF_CardInfoCollection(args);
				}
				return reVal;
			}
			catch (Exception ex)
			{
				throw new FrameWork.Common.CommonException(ex, FrameWork.Common.CommonDeclare.EnumExceptionLevel.Exception);
			}
		}

		#endregion
	}
}
