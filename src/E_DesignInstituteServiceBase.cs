/*
 * Business-layer fetch, remove, insert, update and list operations for design-institute records,
 * each forwarding to a new E_DesignInstituteDBO built on the shared dac. Every operation checks
 * dac.Scope first: with none it wraps the DBO call in its own CommonScope and calls Complete after
 * that call returns, otherwise it runs inside the existing scope and completes nothing. Any
 * exception, including one raised while the scope is disposed, is rethrown wrapped in a
 * CommonException.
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
    public class E_DesignInstituteServiceBase : BelriFen.FrameWork.DAService.BusinessObject, IE_DesignInstituteServiceBase
    {

		/// <summary>
		/// Builds an entity carrying only EntityID; the fetched data comes back in that same new
		/// instance, not in anything the caller already holds.
		/// </summary>
		public virtual E_DesignInstituteEntity GetE_DesignInstituteEntityByID(string entityID)
        {
			E_DesignInstituteEntity item = new E_DesignInstituteEntity();
            item.EntityID = entityID;
            return GetE_DesignInstituteEntity(item);
        }

		public virtual E_DesignInstituteEntity GetE_DesignInstituteEntity(E_DesignInstituteEntity item)
        {
			try
			{
				// dac.Scope is read before any DBO is built, so a caller that opened a scope on
				// the same dac keeps this operation inside it.
				if (dac.Scope == null)
				{

					using (CommonScope commonScope = new CommonScope(dac))
					{

						E_DesignInstituteDBO m_E_DesignInstituteDBO = new E_DesignInstituteDBO(dac);

						// The DBO result is not captured; the caller sees only what the DBO writes
						// into item, which is returned below as the same reference.
						m_E_DesignInstituteDBO.GetE_DesignInstituteEntity(item);

						commonScope.Complete();

						// Returning inside the using still disposes commonScope, and Complete has
						// already run by then.
						return item;
					}

				}
				else
				{
					// An outer scope exists, so no Complete is called here; finishing the work is
					// left to whoever opened that scope.
					E_DesignInstituteDBO m_E_DesignInstituteDBO = new E_DesignInstituteDBO(dac);

					m_E_DesignInstituteDBO.GetE_DesignInstituteEntity(item);

					return item;
				}
			}
			catch (Exception ex)
			{
				// The original exception is passed in as ex, so callers catch CommonException at
				// High level rather than provider-specific types.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
        }

		public virtual void RemoveE_DesignInstituteEntityByID(string entityID)
        {
			E_DesignInstituteEntity item = new E_DesignInstituteEntity();
            item.EntityID = entityID;
            RemoveE_DesignInstituteEntity(item);
        }

		public virtual void RemoveE_DesignInstituteEntity(E_DesignInstituteEntity item)
        {
			try
			{
				if (dac.Scope == null)
				{

					using (CommonScope commonScope = new CommonScope(dac))
					{

						E_DesignInstituteDBO m_E_DesignInstituteDBO = new E_DesignInstituteDBO(dac);

						m_E_DesignInstituteDBO.RemoveE_DesignInstituteEntity(item);

						commonScope.Complete();
					}

				}
				else
				{
					E_DesignInstituteDBO m_E_DesignInstituteDBO = new E_DesignInstituteDBO(dac);

					m_E_DesignInstituteDBO.RemoveE_DesignInstituteEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
        }

		/// <summary>
		/// Returns the very item passed in, so any values the DBO sets on it during insert are
		/// visible to the caller.
		/// </summary>
		public virtual E_DesignInstituteEntity InsertE_DesignInstituteEntity(E_DesignInstituteEntity item)
        {
			try
			{
				if (dac.Scope == null)
				{

					using (CommonScope commonScope = new CommonScope(dac))
					{

						E_DesignInstituteDBO m_E_DesignInstituteDBO = new E_DesignInstituteDBO(dac);

						m_E_DesignInstituteDBO.InsertE_DesignInstituteEntity(item);

						commonScope.Complete();

						return item;
					}

				}
				else
				{
					E_DesignInstituteDBO m_E_DesignInstituteDBO = new E_DesignInstituteDBO(dac);

					m_E_DesignInstituteDBO.InsertE_DesignInstituteEntity(item);

					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
        }

		public virtual void UpdateE_DesignInstituteEntity(E_DesignInstituteEntity item)
        {
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope commonScope = new CommonScope(dac))
					{

						E_DesignInstituteDBO m_E_DesignInstituteDBO = new E_DesignInstituteDBO(dac);

						m_E_DesignInstituteDBO.UpdateE_DesignInstituteEntity(item);

						commonScope.Complete();
					}
				}
				else
				{
					E_DesignInstituteDBO m_E_DesignInstituteDBO = new E_DesignInstituteDBO(dac);

					m_E_DesignInstituteDBO.UpdateE_DesignInstituteEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
			}
        }

        /// <summary>
        /// args is handed to the DBO unchanged; its keys and values are interpreted there.
        /// </summary>
        public virtual List<E_DesignInstituteEntity> GetE_DesignInstituteCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is always replaced by the DBO result, so a null from the DBO
                // would be returned as null.
                List<E_DesignInstituteEntity> col = new List<E_DesignInstituteEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope commonScope = new CommonScope(dac))
                    {
                        col = new E_DesignInstituteDBO(dac).GetE_DesignInstituteCollection(args);
                        commonScope.Complete();
                    }
                }
                else
                {
                    col = new E_DesignInstituteDBO(dac).GetE_DesignInstituteCollection(args);
                }
                return col;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.High);
            }
        }

    }
}
