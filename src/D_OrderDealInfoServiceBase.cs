/*
 * Wraps each deal-record operation in a CommonScope and a uniform exception wrapper before handing
 * it to D_OrderDealInfoDBO. Every method checks dac.Scope. With no scope open it creates one, runs
 * the DBO call and calls Complete; with one already open it runs the call inside it without
 * calling Complete. A fresh D_OrderDealInfoDBO sharing the same dac is built per call, so the
 * derived list query with its argument-key cases is the one used. Any exception is rethrown as
 * CommonException at SystemException level.
 */
using System;
using System.Collections.Generic;

using BelriFen.FrameWork.DAService;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 类 D_OrderDealInfoServiceBase 的摘要说明。
	/// </summary>
    public class D_OrderDealInfoServiceBase : BusinessObject, ID_OrderDealInfoServiceBase
	{
		#region Select

		/// <summary>
		/// Loads by ID through GetD_OrderDealInfoEntity, so the scope and exception handling apply
		/// here too.
		/// </summary>
		public virtual D_OrderDealInfoEntity GetD_OrderDealInfoEntityByID(string entityID)
		{
			D_OrderDealInfoEntity item = new D_OrderDealInfoEntity();
			item.EntityID = entityID;
			return GetD_OrderDealInfoEntity(item);
		}

		public virtual D_OrderDealInfoEntity GetD_OrderDealInfoEntity(D_OrderDealInfoEntity item)
		{		
            try
            {
                if (dac.Scope == null)
                {
                    // Complete is reached only when the DBO call returns; if it throws, the using
                    // block disposes the scope without Complete and the catch below wraps the
                    // error.
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        new D_OrderDealInfoDBO(dac).GetD_OrderDealInfoEntity(item);

                        scope.Complete();
                        // Complete runs before the return, and the scope is disposed as the return
                        // leaves the using block.
                        return item;
                    }
                }

                // Already inside a caller's scope: the call joins it, and item is filled in place
                // and returned.
                new D_OrderDealInfoDBO(dac).GetD_OrderDealInfoEntity(item);
                return item;
            }
            catch (Exception e)
            {
                // Passes the original exception to CommonException together with the
                // SystemException level, so callers only ever see the wrapped type.
                throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.SystemException);
            }

		}

		#endregion

		#region Remove

		/// <summary>
		/// Removal by ID builds an entity holding only EntityID and reuses
		/// RemoveD_OrderDealInfoEntity.
		/// </summary>
		public virtual void RemoveD_OrderDealInfoEntityByID(string entityID)
		{
			D_OrderDealInfoEntity item = new D_OrderDealInfoEntity();
			item.EntityID = entityID;
			RemoveD_OrderDealInfoEntity(item);
		}

		public virtual void RemoveD_OrderDealInfoEntity(D_OrderDealInfoEntity item)
		{		
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                    	new D_OrderDealInfoDBO(dac).RemoveD_OrderDealInfoEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    new D_OrderDealInfoDBO(dac).RemoveD_OrderDealInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.SystemException);
            }

		}

		#endregion

		#region Insert

		/// <summary>
		/// Returns the same item that was passed in, so any change the DBO makes to it is visible
		/// to the caller through either reference.
		/// </summary>
		public virtual D_OrderDealInfoEntity InsertD_OrderDealInfoEntity(D_OrderDealInfoEntity item)
		{		
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                    	new D_OrderDealInfoDBO(dac).InsertD_OrderDealInfoEntity(item);

                        scope.Complete();
                        return item;
                    }
                }

                new D_OrderDealInfoDBO(dac).InsertD_OrderDealInfoEntity(item);
                return item;
            }
            catch (Exception e)
            {
                throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.SystemException);
            }
		}

		#endregion

		#region Update

		public virtual void UpdateD_OrderDealInfoEntity(D_OrderDealInfoEntity item)
		{		
            try
            {
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                    	new D_OrderDealInfoDBO(dac).UpdateD_OrderDealInfoEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    new D_OrderDealInfoDBO(dac).UpdateD_OrderDealInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.SystemException);
            }
		}

		#endregion

		#region Query

        public virtual List<D_OrderDealInfoEntity> GetD_OrderDealInfoCollection(Dictionary<string, object> args)
		{
            try
            {
                // The empty list is replaced by the DBO result, which is null when the DBO's
                // as-cast fails, so callers cannot rely on a non-null list.
                List<D_OrderDealInfoEntity> collection = new List<D_OrderDealInfoEntity>();

                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        collection = new D_OrderDealInfoDBO(dac).GetD_OrderDealInfoCollection(args);

                        scope.Complete();
                    }
                }
                else
                {
                    collection = new D_OrderDealInfoDBO(dac).GetD_OrderDealInfoCollection(args);
                }

                return collection;
            }
            catch (Exception e)
            {
                throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.SystemException);
            }
		}

		#endregion        
	}
}
