/*
 * Business-layer wrapper around C_BaseInfoDBO: each operation creates a DBO on the shared dac and
 * makes one call. When dac.Scope is null, the call runs inside a new CommonScope that is completed
 * only after the call returns; when a scope already exists, the call joins it without completing
 * it. Every exception, including one from the scope itself, is rethrown as a CommonException at
 * Serious level.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using static BelriFen.FrameWork.Common.CommonDeclare;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class C_BaseInfoServiceBase:BusinessObject,IC_BaseInfoServiceBase
	{


		/// <summary>
		/// Returns the same entity object that GetC_BaseInfoEntity received, which carries only
		/// EntityID before the lookup.
		/// </summary>
		public virtual C_BaseInfoEntity GetC_BaseInfoEntityByID(string entityID)
		{
			C_BaseInfoEntity CEntity = new C_BaseInfoEntity();
			CEntity.EntityID = entityID;
			return GetC_BaseInfoEntity(CEntity);
		}

		public virtual C_BaseInfoEntity GetC_BaseInfoEntity(C_BaseInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					// An exception from the DBO call skips cs.Complete(), so the scope is disposed
					// without completion and control reaches the catch below.
					using (CommonScope cs = new CommonScope(dac))
					{
						new C_BaseInfoDBO(dac).GetC_BaseInfoEntity(item);
						cs.Complete();
                        return item;
					}
				}
				else
				{
					// An outer scope already exists, so Complete is left to whoever opened it.
					new C_BaseInfoDBO(dac).GetC_BaseInfoEntity(item);
                    return item;
				}
			}
			catch (Exception ex)
			{
					throw new CommonException(ex, EnumExceptionLevel.Serious);
			}
			finally
			{
			}
		}

		public virtual void RemoveC_BaseInfoEntityByID(string entityID)
		{
			C_BaseInfoEntity CEntity = new C_BaseInfoEntity();
			CEntity.EntityID = entityID;
			RemoveC_BaseInfoEntity(CEntity);
		}

		public virtual void RemoveC_BaseInfoEntity(C_BaseInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(dac))
					{
						new C_BaseInfoDBO(dac).RemoveC_BaseInfoEntity(item);
						cs.Complete();
					}
				}
				else
				{
					new C_BaseInfoDBO(dac).RemoveC_BaseInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
					throw new CommonException(ex, EnumExceptionLevel.Serious);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Returns the entity that was passed in, not a new object, after the insert has run
		/// against it.
		/// </summary>
		public virtual C_BaseInfoEntity InsertC_BaseInfoEntity(C_BaseInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(dac))
					{
						new C_BaseInfoDBO(dac).InsertC_BaseInfoEntity(item);
                        cs.Complete();
                        return item;
                    }
				}
				else
				{
					new C_BaseInfoDBO(dac).InsertC_BaseInfoEntity(item);
                	return item;
				}
			}
			catch (Exception ex)
			{
					throw new CommonException(ex, EnumExceptionLevel.Serious);
			}
			finally
			{
			}
		}

		public virtual void UpdateC_BaseInfoEntity(C_BaseInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(dac))
					{
						new C_BaseInfoDBO(dac).UpdateC_BaseInfoEntity(item);
                        cs.Complete();
                    }
				}
				else
				{
					new C_BaseInfoDBO(dac).UpdateC_BaseInfoEntity(item);
				}
			}
			catch (Exception ex)
			{
					throw new CommonException(ex, EnumExceptionLevel.Serious);
			}
			finally
			{
			}
		}

		public virtual List<C_BaseInfoEntity> GetC_BaseInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				List<C_BaseInfoEntity> result = new List<C_BaseInfoEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(dac))
					{
						result = new C_BaseInfoDBO(dac).GetC_BaseInfoCollection(args);
						cs.Complete();

                    }
				}
				else
				{
					result = new C_BaseInfoDBO(dac).GetC_BaseInfoCollection(args);
                    
				}
				// The list returned is the one from the DBO call in either branch.
				return result;
			}
			catch (Exception ex)
			{
					throw new CommonException(ex, EnumExceptionLevel.Serious);
			}
			finally
			{
			}
		}

		
	}

}
