/*
 * Runs F_FundChangeDetailInfo get, remove, insert, update and list requests by creating a new
 * F_FundChangeDetailInfoDBO on the shared dac for each call and delegating to it; the DBO picks
 * Oracle or non-Oracle procedures from the connection type. If dac has no Scope, a new CommonScope
 * wraps the call and is completed after the DBO returns. Otherwise the call runs in the existing
 * Scope without completing it. Any exception is rethrown as a Fatal CommonException.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary> 
	/// F_FundChangeDetailInfo服务实现类
	///	请不要更改此文件名
	/// </summary>
	public class F_FundChangeDetailInfoServiceBase:BusinessObject, IF_FundChangeDetailInfoServiceBase
	{

		/// <summary>
		/// 构造
		/// </summary>
		public F_FundChangeDetailInfoServiceBase()
		{ }

		#region IF_FundChangeDetailInfoServiceBase 成员
        /// <summary>
        /// Only EntityID is set before delegation; the entity overload returns this same instance.
        /// </summary>
        public virtual F_FundChangeDetailInfoEntity GetF_FundChangeDetailInfoEntityByID(string entityID)
		{
            F_FundChangeDetailInfoEntity item = new F_FundChangeDetailInfoEntity();
			item.EntityID = entityID;
            return GetF_FundChangeDetailInfoEntity(item);
		}

        /// <summary>
        /// The DBO method returns nothing, so item itself is returned on both paths, carrying
        /// whatever the DBO set on it.
        /// </summary>
        public virtual F_FundChangeDetailInfoEntity GetF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
                        new F_FundChangeDetailInfoDBO(dac).GetF_FundChangeDetailInfoEntity(item);
						// Complete runs only when the DBO call did not throw; on an exception the
						// using block disposes the scope uncompleted before the catch rewraps the
						// exception.
						scope.Complete();
						return item;
					}
				}
                // Reached only when a Scope already exists on dac, so no scope is created or
                // completed here.
                new F_FundChangeDetailInfoDBO(dac).GetF_FundChangeDetailInfoEntity(item);
				return item;
			}
			catch (Exception e)
			{
				// Wrapping happens after any scope opened above has been disposed, and it also
				// covers failures in constructing the DBO or the scope.
				throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

        /// <summary>
        /// Builds the same EntityID-only entity as the getter and returns nothing.
        /// </summary>
        public virtual void RemoveF_FundChangeDetailInfoEntityByID(string entityID)
		{
            F_FundChangeDetailInfoEntity item = new F_FundChangeDetailInfoEntity();
			item.EntityID = entityID;
            RemoveF_FundChangeDetailInfoEntity(item);
		}

        public virtual void RemoveF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
                        new F_FundChangeDetailInfoDBO(dac).RemoveF_FundChangeDetailInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
                    new F_FundChangeDetailInfoDBO(dac).RemoveF_FundChangeDetailInfoEntity(item);
				}
			}
			catch (Exception e)
			{
				throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

        /// <summary>
        /// Returns the item it was given after the DBO insert; this method itself changes nothing
        /// on it.
        /// </summary>
        public virtual F_FundChangeDetailInfoEntity InsertF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
                        new F_FundChangeDetailInfoDBO(dac).InsertF_FundChangeDetailInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
                new F_FundChangeDetailInfoDBO(dac).InsertF_FundChangeDetailInfoEntity(item);
				return item;
			}
			catch (Exception e)
			{
				throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

        public virtual void UpdateF_FundChangeDetailInfoEntity(F_FundChangeDetailInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
                        new F_FundChangeDetailInfoDBO(dac).UpdateF_FundChangeDetailInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
                    new F_FundChangeDetailInfoDBO(dac).UpdateF_FundChangeDetailInfoEntity(item);
				}
			}
			catch (Exception e)
			{
				throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

        public virtual List<F_FundChangeDetailInfoEntity> GetF_FundChangeDetailInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // Placeholder only; both branches replace it with the list the DBO returns.
                List<F_FundChangeDetailInfoEntity> list = new List<F_FundChangeDetailInfoEntity>();
                if (dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        // args goes to the DBO unchanged, and this layer adds no filtering.
                        list = new F_FundChangeDetailInfoDBO(dac).GetF_FundChangeDetailInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    list = new F_FundChangeDetailInfoDBO(dac).GetF_FundChangeDetailInfoCollection(args);
                }
                return list;
            }
            catch (Exception e)
            {
                throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
            }
        }
		#endregion	
    }
}
