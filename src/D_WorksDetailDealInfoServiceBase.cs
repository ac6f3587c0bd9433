/*
 * Service layer that forwards get, insert, update, remove and collection queries for
 * D_WorksDetailDealInfoEntity to a D_WorksDetailDealInfoDBO built on the shared this.dac. Each
 * method follows one pattern: if the dac has no current Scope, it opens a CommonScope around the
 * DBO call and calls Complete after the call returns; otherwise it calls the DBO directly on the
 * existing scope, without opening or completing one of its own. The by-ID variants build an entity
 * carrying only EntityID and delegate to the entity-based method. Any exception is rethrown
 * wrapped as a CommonException at the service level.
 */
using System;
using System.Collections.Generic;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// D_WorksDetailDealInfoService 服务基类
	/// </summary>
	public class D_WorksDetailDealInfoServiceBase : BusinessObject, ID_WorksDetailDealInfoServiceBase
	{
        /// <summary>
        /// 获取D_WorksDetailDealInfo实体对象。
        /// </summary>
        /// <param name="entityID">实体ID。</param>
   	    /// <returns>D_WorksDetailDealInfo实体。</returns>
        public virtual D_WorksDetailDealInfoEntity GetD_WorksDetailDealInfoEntityByID(string entityID)
        {
            // Only EntityID is set on this entity; the other fields are left for the DBO call to
            // work with. For example, ID "42" becomes an entity with EntityID "42" and nothing
            // else.
            D_WorksDetailDealInfoEntity entity = new D_WorksDetailDealInfoEntity();
			
			entity.EntityID = entityID;
			
			// Returns the same instance built above, after the DBO has worked on it.
			return this.GetD_WorksDetailDealInfoEntity(entity);
        }

        /// <summary>
        /// 获取D_WorksDetailDealInfo实体对象。
        /// </summary>
        /// <param name="item">D_WorksDetailDealInfo实体。</param>
        /// <returns>D_WorksDetailDealInfo实体。</returns>
		public virtual D_WorksDetailDealInfoEntity GetD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item)
        {
            try
            {
                // No scope on the dac means this call is the outermost one, so it opens and
                // completes its own scope; with an existing scope it runs inside that one.
                if (this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
                        worksDetailDealInfoDBO.GetD_WorksDetailDealInfoEntity(item);						
						// Complete is reached only if the DBO call returned normally; if that call
						// throws, the using block disposes the scope without Complete.
						scope.Complete();

                        // The caller's own item object is returned, not a copy, so the caller's
                        // reference and the return value are the same.
                        return item;
					}
				}
				else
				{
					// Same DBO call as above, but it runs on the already-open scope and leaves
					// completion to that scope.
					D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
                    worksDetailDealInfoDBO.GetD_WorksDetailDealInfoEntity(item);
					
					return item;
				}	
			}
			catch(Exception ex)
			{
				// Every failure, including one from creating or disposing the scope, is wrapped
				// with Layer_Service level and the original kept as the inner cause.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Layer_Service);
			}
        }
				
		/// <summary>
        /// 删除D_WorksDetailDealInfo实体对象。
		/// </summary>
        /// <param name="entityID">实体ID。</param>
        public virtual void RemoveD_WorksDetailDealInfoEntityByID(string entityID)
        {
            D_WorksDetailDealInfoEntity entity = new D_WorksDetailDealInfoEntity();
			
			entity.EntityID = entityID;
			
			// The remove is keyed by the entity holding just the given EntityID, so it follows the
			// same scope rules as RemoveD_WorksDetailDealInfoEntity.
			this.RemoveD_WorksDetailDealInfoEntity(entity);
        }

        /// <summary>
        /// 删除D_WorksDetailDealInfo实体对象。
		/// </summary>
        /// <param name="item">D_WorksDetailDealInfo实体。</param>
        public virtual void RemoveD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(this.dac))
					{
						D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
						worksDetailDealInfoDBO.RemoveD_WorksDetailDealInfoEntity(item);						
						// Completes the scope only after the delete returned; an exception skips
						// this line.
						scope.Complete();
					}
				}
				else
				{
					// Inside a caller's scope the delete is not completed here.
					D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
					worksDetailDealInfoDBO.RemoveD_WorksDetailDealInfoEntity(item);
				}	
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Layer_Service);
			}
        }

        /// <summary>
        /// 新增D_WorksDetailDealInfo实体对象。
		/// </summary>
        /// <param name="item">D_WorksDetailDealInfo实体。</param>
        public virtual D_WorksDetailDealInfoEntity InsertD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
				{
					using(CommonScope scope = new CommonScope(this.dac)) 
					{
						D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
						worksDetailDealInfoDBO.InsertD_WorksDetailDealInfoEntity(item);	
						scope.Complete();
						// Returns the caller's item after the insert, inside the using block so
						// the scope is disposed on the way out.
						return item;
					}
				}
				else
				{
					D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac); 
					worksDetailDealInfoDBO.InsertD_WorksDetailDealInfoEntity(item);
					// The same item instance goes back to the caller in this branch too.
					return item;
				}
			}
			catch (Exception ex)
            {
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Layer_Service);
            }           
        }
		
		/// <summary>
        /// 更新D_WorksDetailDealInfo实体对象。
		/// </summary>
        /// <param name="item">D_WorksDetailDealInfo实体。</param>
        public virtual void UpdateD_WorksDetailDealInfoEntity(D_WorksDetailDealInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
				{				
					using(CommonScope scope = new CommonScope(this.dac))
					{
						D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
						// Complete below runs only once this update call has returned.
						worksDetailDealInfoDBO.UpdateD_WorksDetailDealInfoEntity(item);						
						scope.Complete();
					}
				}
				else
				{
					D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
					worksDetailDealInfoDBO.UpdateD_WorksDetailDealInfoEntity(item);
				}
			}
			catch (Exception ex)
            {
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Layer_Service);
            }           
        }
		
		/// <summary>
        /// 检索D_WorksDetailDealInfo实体对象集合。
		/// </summary>
        /// <param name="args">查询参数（key，value）。</param>
        /// <returns>D_WorksDetailDealInfoList集合。</returns>
        public virtual List<D_WorksDetailDealInfoEntity> GetD_WorksDetailDealInfoCollection(Dictionary<String, Object> args)
        {
            try
            {
				// Starts as an empty list but is replaced in either branch by whatever the DBO
				// returns.
				List<D_WorksDetailDealInfoEntity> list = new List<D_WorksDetailDealInfoEntity>();
				
                if (this.dac.Scope == null)
				{				
					using(CommonScope scope = new CommonScope(this.dac))
					{
                        D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
						// The args dictionary is passed through unchanged; this layer does not
						// check its keys or values.
						list = worksDetailDealInfoDBO.GetD_WorksDetailDealInfoCollection(args);						
						scope.Complete();
					}
				}
				else
				{
					D_WorksDetailDealInfoDBO worksDetailDealInfoDBO = new D_WorksDetailDealInfoDBO(this.dac);
					list = worksDetailDealInfoDBO.GetD_WorksDetailDealInfoCollection(args);
				}
				
				// Returns the DBO's list as it is, after the scope (if one was opened) has been
				// completed and disposed.
				return list;	
			}
			catch(Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Layer_Service);
			}	
        }
    }
}
