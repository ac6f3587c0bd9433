/*
 * Wraps each F_ViceFundInfo read, remove, insert, update and filtered query in scope handling and
 * uniform error mapping. Every method builds a fresh F_ViceFundInfoDBO on the shared dac and
 * forwards the entity or query arguments to it. When dac.Scope is null, the method opens its own
 * CommonScope and completes it only after the DBO call returns. Otherwise the call runs inside the
 * scope the caller already holds. Any exception leaves as a CommonException at DBAction level.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
namespace BelriFen.Obrenix.BusinessImplement
{
    public class F_ViceFundInfoServiceBase : BusinessObject, IF_ViceFundInfoServiceBase
    {
        #region IServiceBase方法
        /// <summary>
        /// 获取F_ViceFundInfo
        /// </summary>
        /// <param name="entityID">ID</param>
        public virtual F_ViceFundInfoEntity GetF_ViceFundInfoEntityByID(string entityID)
        {
            // Only EntityID is set. The DBO's result is ignored and this same instance is
            // returned, so the lookup has to fill it in place.
            F_ViceFundInfoEntity item = new F_ViceFundInfoEntity();
            item.EntityID = entityID;
            return GetF_ViceFundInfoEntity(item);
        }
        /// <summary>
        /// 获取F_ViceFundInfo
        /// </summary>
        /// <param name="item">F_ViceFundInfo</param>
        public virtual F_ViceFundInfoEntity GetF_ViceFundInfoEntity(F_ViceFundInfoEntity item)
        {
            try
            {
                // With no enclosing scope, one is opened here so the DBO call runs inside a scope
                // that this method owns and completes.
                if (dac.Scope == null)
                {
					using (CommonScope s = new CommonScope(dac))
                    {
						new F_ViceFundInfoDBO(this.dac).GetF_ViceFundInfoEntity(item);
                        // Reached only when the DBO call did not throw; on an exception Complete
                        // is skipped and the using block still disposes the scope.
                        s.Complete();
                        return item;
                    }
                }
                // An outer scope exists, so the call joins it and completing is left to whoever
                // opened that scope.
                new F_ViceFundInfoDBO(this.dac).GetF_ViceFundInfoEntity(item);
                return item;
            }
            catch (Exception ex)
            {
                // Every failure, including one from opening or completing the scope, is rethrown
                // as a CommonException tagged DBAction.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DBAction);
            }
        }

        /// <summary>
        /// 删除F_ViceFundInfo
        /// </summary>
        /// <param name="entityID">ID</param>
        public virtual void RemoveF_ViceFundInfoEntityByID(string entityID)
        {
            // Removal goes through a probe entity carrying only EntityID.
            F_ViceFundInfoEntity item = new F_ViceFundInfoEntity();
            item.EntityID = entityID;
            RemoveF_ViceFundInfoEntity(item);
        }

        /// <summary>
        /// 删除F_ViceFundInfo
        /// </summary>
        /// <param name="item">F_ViceFundInfo</param>
        public virtual void RemoveF_ViceFundInfoEntity(F_ViceFundInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
					using (CommonScope s = new CommonScope(dac))
                    {
						new F_ViceFundInfoDBO(this.dac).RemoveF_ViceFundInfoEntity(item);
                        s.Complete();
                    }
                }
                else
                {
                    new F_ViceFundInfoDBO(this.dac).RemoveF_ViceFundInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DBAction);
            }
        }

        /// <summary>
        /// 创建F_ViceFundInfo
        /// </summary>
        /// <param name="item">F_ViceFundInfo</param>
        public virtual F_ViceFundInfoEntity InsertF_ViceFundInfoEntity(F_ViceFundInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
					using (CommonScope s = new CommonScope(dac))
                    {
						new F_ViceFundInfoDBO(this.dac).InsertF_ViceFundInfoEntity(item);
                        s.Complete();
                        // Returns the caller's own instance, so anything the DBO writes onto it
                        // during the insert is visible to the caller.
                        return item;
                    }
                }
                new F_ViceFundInfoDBO(this.dac).InsertF_ViceFundInfoEntity(item);
                return item;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DBAction);
            }
        }
        /// <summary>
        /// 更新F_ViceFundInfo
        /// </summary>
        /// <param name="item">F_ViceFundInfo</param>
        public virtual void UpdateF_ViceFundInfoEntity(F_ViceFundInfoEntity item)
        {
            try
            {
                if (dac.Scope == null)
                {
					using (CommonScope s = new CommonScope(dac))
                    {
						new F_ViceFundInfoDBO(this.dac).UpdateF_ViceFundInfoEntity(item);
                        s.Complete();
                    }
                }
                else
                {
                    new F_ViceFundInfoDBO(this.dac).UpdateF_ViceFundInfoEntity(item);
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DBAction);
            }
        }
		/// <summary>
		/// 动态查询获取F_ViceFundInfoCollection
		/// </summary>
		/// <param name="args">组合查询参数集合</param>
		public virtual List<F_ViceFundInfoEntity> GetF_ViceFundInfoCollection(Dictionary<string, object> args)
		{
			try
			{
			    List<F_ViceFundInfoEntity> items = new List<F_ViceFundInfoEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope s = new CommonScope(dac))
					{
						// The empty list made above is overwritten in both branches, so the result
						// is exactly what the DBO returns.
						items = new F_ViceFundInfoDBO(this.dac).GetF_ViceFundInfoCollection(args);
						s.Complete();
					}
				}
				else
				{
					items = new F_ViceFundInfoDBO(this.dac).GetF_ViceFundInfoCollection(args);
				}
				return items;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.DBAction);
			}
		}
        #endregion		
    }
}
