// File generated.
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
	using System.Collections.Generic;

	using BelriFen.FrameWork.Common;
	using BelriFen.FrameWork.DAService;

	using BelriFen.Obrenix.BusinessInterface;
	using BelriFen.Obrenix.BusinessEntity;

	/// <summary>
	/// E_CustomerInfoServiceBase 的摘要描述。
	/// </summary>
	public class E_CustomerInfoServiceBase : BusinessObject, IE_CustomerInfoServiceBase
	{
        /// <summary>
        /// 根據主鍵取得業務實體物件。
        /// </summary>
        /// <param name="entityID">實體鍵值</param>
        /// <returns>實體物件</returns>
        /// <remarks>此函式通常實作的應用時機為，當某個資料表的某一筆的某欄位需實作對應至某一業務實體的時機。</remarks>
        public virtual E_CustomerInfoEntity GetE_CustomerInfoEntityByID(string entityID)
        {
            // Builds a key-only entity and reuses the scoped lookup below, which fills and returns
            // that same instance.
            E_CustomerInfoEntity item = new E_CustomerInfoEntity();
            item.EntityID = entityID;
            return this.GetE_CustomerInfoEntity(item);
        }

		/// <summary>
		/// With no scope active on the shared DataAccess, a CommonScope is opened and completed
		/// around the DBO call. With one active, the call joins that scope and leaves completion to
		/// its owner. The DBO fills item in place, so the argument itself is returned.
		/// </summary>
		public virtual E_CustomerInfoEntity GetE_CustomerInfoEntity(E_CustomerInfoEntity item)
		{
			try
			{
				if (this.dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(this.dac))
					{
						new E_CustomerInfoDBO(this.dac).GetE_CustomerInfoEntity(item);
						// Complete runs only after the DBO call succeeds; if that call throws, the
						// scope is disposed without completion.
						cs.Complete();
						return item;
					}
				}
		
				new E_CustomerInfoDBO(this.dac).GetE_CustomerInfoEntity(item);
				return item;
			}
			catch (Exception ex) 
			{
				// Any failure is rethrown as a BUSINESS-level CommonException wrapping the
				// original exception.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BUSINESS);
			}
		}

        /// <summary>
        /// 根據主鍵移除業務實體物件。
        /// </summary>
        /// <param name="entityID">實體鍵值</param>
        public virtual void RemoveE_CustomerInfoEntityByID(string entityID)
        {
            E_CustomerInfoEntity item = new E_CustomerInfoEntity();
            item.EntityID = entityID;
            // Delegates to the remove method so that an ID-only removal gets the same scope
            // handling.
            this.RemoveE_CustomerInfoEntity(item);
        }

		public virtual void RemoveE_CustomerInfoEntity(E_CustomerInfoEntity item)
		{
			try
			{
				// Uses the same scope rule as the get method: it opens its own scope only when
				// none is active.
				if (this.dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(this.dac))
					{
						new E_CustomerInfoDBO(this.dac).RemoveE_CustomerInfoEntity(item);
						cs.Complete();
					}
				}
				else
				{
					new E_CustomerInfoDBO(this.dac).RemoveE_CustomerInfoEntity(item);
				}
			}
			catch(Exception ex) 
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BUSINESS);
			}
		}

		/// <summary>
		/// Returns the same entity passed in, after the DBO insert has run on it, so any values the
		/// insert writes back are visible to the caller.
		/// </summary>
		public virtual E_CustomerInfoEntity InsertE_CustomerInfoEntity(E_CustomerInfoEntity item)
		{
			try
			{
				if (this.dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(this.dac))
					{
						new E_CustomerInfoDBO(this.dac).InsertE_CustomerInfoEntity(item);
						cs.Complete();
						return item;
					}
				}
		
				new E_CustomerInfoDBO(this.dac).InsertE_CustomerInfoEntity(item);
				return item;
			}
			catch (Exception ex) 
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BUSINESS);
			}
		}

		/// <summary>
		/// Which procedure runs depends on the fields set on item, as chosen by the DBO update
		/// override.
		/// </summary>
		public virtual void UpdateE_CustomerInfoEntity(E_CustomerInfoEntity item)
		{
			try
			{
				if (this.dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(this.dac))
					{
						new E_CustomerInfoDBO(this.dac).UpdateE_CustomerInfoEntity(item);
						cs.Complete();
					}
				}
				else
				{
					new E_CustomerInfoDBO(this.dac).UpdateE_CustomerInfoEntity(item);
				}
			}
			catch (Exception ex) 
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BUSINESS);
			}
		}

		/// <summary>
		/// 依據傳進的參數，取得E_CustomerInfoEntity的集合。
		/// </summary>
		/// <returns>實體的集合</returns>
		public virtual List<E_CustomerInfoEntity> GetE_CustomerInfoCollection(Dictionary<String, Object> args)
		{
			try
			{
				// Starts empty but is replaced by the DBO result whenever no exception occurs. For
				// paged queries, that result ends with the record-count row.
				List<E_CustomerInfoEntity> alE_CustomerInfo = new List<E_CustomerInfoEntity>();
				if (this.dac.Scope == null)
				{
					using (CommonScope cs = new CommonScope(this.dac))
					{
						alE_CustomerInfo = new E_CustomerInfoDBO(this.dac).GetE_CustomerInfoCollection(args);
						cs.Complete();
					}
				}
				else
				{
					alE_CustomerInfo = new E_CustomerInfoDBO(this.dac).GetE_CustomerInfoCollection(args);
				} 
				return alE_CustomerInfo;
			}
			catch (Exception ex) 
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BUSINESS);
			}
		}

	}
}
