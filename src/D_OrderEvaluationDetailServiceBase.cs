/*
 * Wraps each detail-row operation of the DBO in a scope decision and uniform error handling. If
 * dac already has a Scope, the DBO runs directly inside it; otherwise a CommonScope is opened on
 * dac, the DBO runs, and Complete is called before leaving. A fresh DBO is built for each call
 * around the same dac, so the DBO and the service share one connection and scope. Any exception
 * from either path is rethrown as a Serious CommonException carrying the original.
 */
using System;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Collections.Generic;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
	/// D_OrderEvaluationDetail服务类基类
	/// </summary>
	public class D_OrderEvaluationDetailServiceBase : BusinessObject,BusinessInterface.ID_OrderEvaluationDetailServiceBase
	{ 
		
        /// <summary>
        /// Sends an entity holding only EntityID through the entity overload and returns that same
        /// instance.
        /// </summary>
        public virtual D_OrderEvaluationDetailEntity GetD_OrderEvaluationDetailEntityByID( string entityID)
        {
            D_OrderEvaluationDetailEntity item = new D_OrderEvaluationDetailEntity();
            item.EntityID = entityID;
            return this.GetD_OrderEvaluationDetailEntity(item);
        }
        public virtual D_OrderEvaluationDetailEntity GetD_OrderEvaluationDetailEntity( D_OrderEvaluationDetailEntity item )
        {
            try
            {
                // With an outer scope present, no scope is created or completed here.
                if (dac.Scope != null)
                {
                    new D_OrderEvaluationDetailDBO(this.dac).GetD_OrderEvaluationDetailEntity(item);
                    return item;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    new D_OrderEvaluationDetailDBO(this.dac).GetD_OrderEvaluationDetailEntity( item );
                    // Complete is reached only when the lookup returns without throwing; an
                    // exception skips it, and the using block still disposes the scope.
                    scope.Complete();
                    return item;
                }
                
            }
            catch (Exception ex)
            {
                // The ByID path passes through here as well, so its failures are wrapped the same
                // way.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        }         
        
		
		/// <summary>
		/// As with the lookup, removal by ID sends an entity whose only set field is EntityID.
		/// </summary>
		public virtual void RemoveD_OrderEvaluationDetailEntityByID( string entityID)
        {
            D_OrderEvaluationDetailEntity item = new D_OrderEvaluationDetailEntity();
            item.EntityID = entityID;
            this.RemoveD_OrderEvaluationDetailEntity(item);
        }
		
		public virtual void RemoveD_OrderEvaluationDetailEntity( D_OrderEvaluationDetailEntity item)
		{
		    try
            {
                if (dac.Scope != null)
                {
                    new D_OrderEvaluationDetailDBO(this.dac).RemoveD_OrderEvaluationDetailEntity( item);
                    return;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    new D_OrderEvaluationDetailDBO(this.dac).RemoveD_OrderEvaluationDetailEntity( item);
                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        }
        
        /// <summary>
        /// Returns the instance that was passed in, after the DBO insert has run on it.
        /// </summary>
        public virtual D_OrderEvaluationDetailEntity InsertD_OrderEvaluationDetailEntity( D_OrderEvaluationDetailEntity item )
		{
		    try
            {
                if (dac.Scope != null)
                {
                    new D_OrderEvaluationDetailDBO(this.dac).InsertD_OrderEvaluationDetailEntity( item );
                    return item;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    new D_OrderEvaluationDetailDBO(this.dac).InsertD_OrderEvaluationDetailEntity( item );
                    scope.Complete();
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        }
        
		public virtual void UpdateD_OrderEvaluationDetailEntity( D_OrderEvaluationDetailEntity item)
		{
		    try
            {
                if (dac.Scope != null)
                {
                    new D_OrderEvaluationDetailDBO(this.dac).UpdateD_OrderEvaluationDetailEntity( item );
                    return;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    new D_OrderEvaluationDetailDBO(this.dac).UpdateD_OrderEvaluationDetailEntity( item );
                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        }
		
        public virtual List<D_OrderEvaluationDetailEntity> GetD_OrderEvaluationDetailCollection(Dictionary<string,object> args)
        {
            try
            {
				List<D_OrderEvaluationDetailEntity> items = new List<D_OrderEvaluationDetailEntity>();
                if (dac.Scope != null)
                {
                    // The DBO result can be null when its cast fails, and that null is passed
                    // through unchanged.
                    items = new D_OrderEvaluationDetailDBO(this.dac).GetD_OrderEvaluationDetailCollection(args);
                    return items;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    items = new D_OrderEvaluationDetailDBO(this.dac).GetD_OrderEvaluationDetailCollection(args);
                    scope.Complete();
                }
                // Returned after the using block, so Complete and the disposal of the scope both
                // happen first.
                return items;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        } 
		
	}
}
