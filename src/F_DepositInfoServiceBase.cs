/*
 * Runs F_DepositInfo get, remove, insert, update and list requests by creating an F_DepositInfoDBO
 * on the shared dac for each call and delegating to it. When dac has no Scope, the call runs
 * inside a new CommonScope that is completed only after the DBO returns. When a Scope already
 * exists, the call runs in it without completing anything. Every exception is rethrown inside a
 * Fatal CommonException.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary> 
	/// F_DepositInfo服务实现类
	///	请不要更改此文件名
	/// </summary>
	public class F_DepositInfoServiceBase:BusinessObject, IF_DepositInfoServiceBase
	{

		/// <summary>
		/// 构造
		/// </summary>
		public F_DepositInfoServiceBase()
		{ }

		#region IF_DepositInfoServiceBase 成员
		/// <summary>
		/// Builds an entity carrying only EntityID and returns whatever the entity overload
		/// returns.
		/// </summary>
		public virtual F_DepositInfoEntity GetF_DepositInfoEntityByID(string entityID)
		{
			F_DepositInfoEntity item = new F_DepositInfoEntity();
			item.EntityID = entityID;
			return GetF_DepositInfoEntity(item);
		}

		/// <summary>
		/// Returns the same instance it received and does not use the DBO call's return value, if
		/// any, so loaded values appear only if the DBO writes them onto item.
		/// </summary>
		public virtual F_DepositInfoEntity GetF_DepositInfoEntity(F_DepositInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					// Returning from inside the using block still disposes the scope, after
					// Complete has run.
					using (CommonScope scope = new CommonScope(dac))
					{
						new F_DepositInfoDBO(dac).GetF_DepositInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				// Reached only when dac already has a Scope, so no scope is created or completed
				// here.
				new F_DepositInfoDBO(dac).GetF_DepositInfoEntity(item);
				return item;
			}
			catch (Exception e)
			{
				// Any failure, including one from creating the scope or the DBO, surfaces as a
				// CommonException built from e at Fatal level.
				throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

		public virtual void RemoveF_DepositInfoEntityByID(string entityID)
		{
			F_DepositInfoEntity item = new F_DepositInfoEntity();
			item.EntityID = entityID;
			RemoveF_DepositInfoEntity(item);
		}

		public virtual void RemoveF_DepositInfoEntity(F_DepositInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new F_DepositInfoDBO(dac).RemoveF_DepositInfoEntity(item);
						// Complete is skipped if the DBO throws, so the scope is then disposed
						// without being completed.
						scope.Complete();
					}
				}
				else
				{
					new F_DepositInfoDBO(dac).RemoveF_DepositInfoEntity(item);
				}
			}
			catch (Exception e)
			{
				throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

		/// <summary>
		/// Returns the same item passed in, on both the new-scope and the existing-scope path.
		/// </summary>
		public virtual F_DepositInfoEntity InsertF_DepositInfoEntity(F_DepositInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new F_DepositInfoDBO(dac).InsertF_DepositInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				new F_DepositInfoDBO(dac).InsertF_DepositInfoEntity(item);
				return item;
			}
			catch (Exception e)
			{
				throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

		public virtual void UpdateF_DepositInfoEntity(F_DepositInfoEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new F_DepositInfoDBO(dac).UpdateF_DepositInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new F_DepositInfoDBO(dac).UpdateF_DepositInfoEntity(item);
				}
			}
			catch (Exception e)
			{
				throw new BelriFen.FrameWork.Common.CommonException(e, BelriFen.FrameWork.Common.CommonDeclare.EnumExceptionLevel.Fatal);
			}
		}

		public virtual List<F_DepositInfoEntity> GetF_DepositInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				// This empty list is replaced by the DBO's list on both branches.
				List<F_DepositInfoEntity> list = new List<F_DepositInfoEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						list = new F_DepositInfoDBO(dac).GetF_DepositInfoCollection(args);
						scope.Complete();
					}
				}
				else
				{
					list = new F_DepositInfoDBO(dac).GetF_DepositInfoCollection(args);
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
