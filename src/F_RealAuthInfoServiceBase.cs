using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// Wraps each read, insert, update and delete of F_RealAuthInfoEntity records in a transaction
	/// scope and hands the actual work to a new F_RealAuthInfoDBO built on the same dac. Every
	/// method follows the same pattern. If dac has no active Scope, it opens a CommonScope, runs
	/// the DBO call and calls Complete. If a scope is already open, it runs inside that scope and
	/// leaves completing it to its owner. Any exception is rethrown as a CommonException at
	/// ExceptionLevelException.
	/// </summary>
	public class F_RealAuthInfoServiceBase : BusinessObject, IF_RealAuthInfoServiceBase
	{
        /// <summary>
        /// 通过主键取得某个实体
        /// </summary>
        /// <param name="entityID">实体ID</param>
        /// <returns>实体</returns>
		public virtual F_RealAuthInfoEntity GetF_RealAuthInfoEntityByID(string entityID)
		{
			F_RealAuthInfoEntity item = new F_RealAuthInfoEntity();
			// Only EntityID is set, so the lookup keys on that field alone.
			item.EntityID = entityID;

			return GetF_RealAuthInfoEntity(item);
		}

        /// <summary>
        /// 通过主键取得某个实体
        /// </summary>
        /// <param name="item">实体</param>
        /// <returns>实体</returns>
		public virtual F_RealAuthInfoEntity GetF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
		{
			try
			{
				// A null Scope means no caller has opened a transaction, so this method owns one
				// for the length of the call.
				if (this.dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);
						F_RealAuthInfoDBO.GetF_RealAuthInfoEntity(item);
						// Complete runs only after the DBO call returns, so an exception thrown by
						// that call skips it.
						scope.Complete();

                        // The DBO's return value is ignored; the same object the caller passed in
                        // is returned, holding whatever the DBO wrote into it.
                        return item;
					}
				}
				else
				{
					// An outer scope is already open, so it is not completed here; the code that
					// opened it decides.
					F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);
					F_RealAuthInfoDBO.GetF_RealAuthInfoEntity(item);

					return item;
				}
			}
			catch (Exception e)
			{
				// Every exception is wrapped, including a CommonException from a nested service
				// call, which is wrapped again.
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.ExceptionLevelException);
			}
		}

		/// <summary>
        /// 通过主键删除实体
		/// </summary>
        /// <param name="entityID">实体ID</param>
        public virtual void RemoveF_RealAuthInfoEntityByID(string entityID)
        {
            F_RealAuthInfoEntity item = new F_RealAuthInfoEntity();
            item.EntityID = entityID;
            // A throwaway entity with only the key set is enough for the delete.
            RemoveF_RealAuthInfoEntity(item);
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="item">实体</param>
        public virtual void RemoveF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
		{
			try
			{
				if (this.dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);
						F_RealAuthInfoDBO.RemoveF_RealAuthInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);
					F_RealAuthInfoDBO.RemoveF_RealAuthInfoEntity(item);
				}
			}
			catch (Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.ExceptionLevelException);
			}
		}

        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="item">实体</param>
		public virtual F_RealAuthInfoEntity InsertF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
		{
			try
			{
				if (this.dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);
						F_RealAuthInfoDBO.InsertF_RealAuthInfoEntity(item);
						scope.Complete();

                        // The same item is returned, so any values the DBO set on it during the
                        // insert reach the caller.
                        return item;
					}
				}
				else
				{
					F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);
					F_RealAuthInfoDBO.InsertF_RealAuthInfoEntity(item);

					return item;
				}
			}
			catch (Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.ExceptionLevelException);
			}
		}

        /// <summary>
        /// 更新实体，存放实体到数据库里
        /// </summary>
        /// <param name="item">实体</param>
		public virtual void UpdateF_RealAuthInfoEntity(F_RealAuthInfoEntity item)
		{
			try
			{
				if (this.dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(this.dac))
					{
						F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);
						// This goes through the DBO's override, which may clear item.Remark and
						// pick a different update command based on its value.
						F_RealAuthInfoDBO.UpdateF_RealAuthInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);
					F_RealAuthInfoDBO.UpdateF_RealAuthInfoEntity(item);
				}
			}
			catch (Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.ExceptionLevelException);
			}
		}

        /// <summary>
        /// 按参数取得实体列表
        /// </summary>
        /// <param name="args">查询参数</param>
        /// <returns>实体列表</returns>
        public virtual List<F_RealAuthInfoEntity> GetF_RealAuthInfoCollection(Dictionary<string, object> args)
        {
            try
            {
                // This empty list is always replaced by the DBO result. With a PageIndex argument,
                // that result ends with an extra count item.
                List<F_RealAuthInfoEntity> coll = new List<F_RealAuthInfoEntity>();

                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);

                        coll = F_RealAuthInfoDBO.GetF_RealAuthInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    F_RealAuthInfoDBO F_RealAuthInfoDBO = new F_RealAuthInfoDBO(this.dac);

                    coll = F_RealAuthInfoDBO.GetF_RealAuthInfoCollection(args);
                }

                // The list is returned as it comes from the DBO, including any trailing count
                // item.
                return coll;
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.ExceptionLevelException);
            }
        }
	}
}
