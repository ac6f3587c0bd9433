/*
 * Business-layer get, remove, insert, update and list operations for region-info records, each
 * delegating to a new E_DiquInfoDBO on the shared dac. Before delegating, every method checks
 * dac.Scope: with none it wraps the DBO call in its own CommonScope and completes it after the
 * call returns, otherwise it runs in the caller's scope and completes nothing. Exceptions from the
 * DBO or the scope are rethrown as CommonException at High level.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{	
  /// <summary>
  /// <p>业务实体</p>
  /// </summary>
   public class E_DiquInfoServiceBase : BelriFen.FrameWork.DAService.BusinessObject, IE_DiquInfoServiceBase
    {

		/// <summary>
		/// Wraps entityID in a fresh entity and returns whatever GetE_DiquInfoEntity returns, which
		/// is that same fresh instance.
		/// </summary>
		public virtual E_DiquInfoEntity GetE_DiquInfoEntityByID(string entityID)
        {
			E_DiquInfoEntity item = new E_DiquInfoEntity();
            item.EntityID = entityID;
            return GetE_DiquInfoEntity(item);
        }

		public virtual E_DiquInfoEntity GetE_DiquInfoEntity(E_DiquInfoEntity item)
        {
			try
			{
				if (dac.Scope == null)
				{
					
					using (CommonScope commonScope = new CommonScope( dac))
					{
					
						E_DiquInfoDBO m_E_DiquInfoDBO = new E_DiquInfoDBO(dac);
					
						// The DBO picks an Oracle or SQL Server procedure from the connection
						// type, so this layer stays the same for both providers.
						m_E_DiquInfoDBO.GetE_DiquInfoEntity(item);			
					
						// Complete is reached only when the DBO call did not throw; the return
						// just after still disposes the scope.
						commonScope.Complete();

						return item;
					}
					
				}
				else
				{
					// Inside an outer scope nothing is completed here; completion is left to the
					// code that opened that scope.
					E_DiquInfoDBO m_E_DiquInfoDBO = new E_DiquInfoDBO( dac);
					
					m_E_DiquInfoDBO.GetE_DiquInfoEntity(item);			
					
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
        }

		public virtual void RemoveE_DiquInfoEntityByID(string entityID)
        {
			// Routes through the item-based remove, so the same scope rules apply; the DBO's
			// RemoveEntityByID is not used.
			E_DiquInfoEntity item = new E_DiquInfoEntity();
            item.EntityID = entityID;
            RemoveE_DiquInfoEntity(item);
        }

		public virtual void RemoveE_DiquInfoEntity(E_DiquInfoEntity item)
        {
			try
			{
				if (dac.Scope == null)
				{
					
					using (CommonScope commonScope = new CommonScope( dac))
					{
					
						E_DiquInfoDBO m_E_DiquInfoDBO = new E_DiquInfoDBO(dac);
					
						m_E_DiquInfoDBO.RemoveE_DiquInfoEntity(item);			
					
						commonScope.Complete();
					}
					
				}
				else
				{
					E_DiquInfoDBO m_E_DiquInfoDBO = new E_DiquInfoDBO(dac);
					
					m_E_DiquInfoDBO.RemoveE_DiquInfoEntity(item);			
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
        }

		public virtual E_DiquInfoEntity InsertE_DiquInfoEntity(E_DiquInfoEntity item)
        {
			try
			{
				if (dac.Scope == null)
				{
					
					using (CommonScope commonScope = new CommonScope( dac))
					{
					
						E_DiquInfoDBO m_E_DiquInfoDBO = new E_DiquInfoDBO(dac);
					
						m_E_DiquInfoDBO.InsertE_DiquInfoEntity(item);			
					
						commonScope.Complete();
						
						// The caller gets back the same item it passed, carrying any values the
						// insert wrote into it.
						return item;
					}
					
				}
				else
				{
					E_DiquInfoDBO m_E_DiquInfoDBO = new E_DiquInfoDBO( dac);
					
					m_E_DiquInfoDBO.InsertE_DiquInfoEntity(item);			
					
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
        }

		public virtual void UpdateE_DiquInfoEntity(E_DiquInfoEntity item)
        {
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope commonScope = new CommonScope( dac))
					{						
						E_DiquInfoDBO m_E_DiquInfoDBO = new E_DiquInfoDBO( dac);
					
						m_E_DiquInfoDBO.UpdateE_DiquInfoEntity(item);			
					
						commonScope.Complete();
					}
				}
				else
				{
					E_DiquInfoDBO m_E_DiquInfoDBO = new E_DiquInfoDBO(dac);
					
					m_E_DiquInfoDBO.UpdateE_DiquInfoEntity(item);			
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
        }

        public virtual List<E_DiquInfoEntity> GetE_DiquInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                List<E_DiquInfoEntity> col = new List<E_DiquInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope commonScope = new CommonScope(dac))
                    {
                        // Reaches the E_DiquInfoDBO override, which always calls
                        // GetE_DiquInfoCollectionAny whatever the connection type.
                        col = new E_DiquInfoDBO(dac).GetE_DiquInfoCollection(args);
                        commonScope.Complete();
                    }
                }
                else
                {
                    col = new E_DiquInfoDBO(dac).GetE_DiquInfoCollection(args);
                }
                // col holds exactly what the DBO returned; the initial empty list never survives.
                return col;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
            }
        }

  }
}
