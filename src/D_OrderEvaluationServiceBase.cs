/*
 * Puts whole-evaluation operations behind the same scope-and-wrap pattern, forwarding each one to
 * D_OrderEvaluationDBO. A call with an existing dac.Scope runs the DBO directly inside it. A call
 * without one opens a CommonScope, runs the DBO and completes the scope. Each call constructs a
 * new DBO around the shared dac, and every failure surfaces as a Serious CommonException carrying
 * the original.
 */
using System;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Collections.Generic;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
	/// D_OrderEvaluation服务类基类
	/// </summary>
	public class D_OrderEvaluationServiceBase : BusinessObject,BusinessInterface.ID_OrderEvaluationServiceBase
	{ 
		
        /// <summary>
        /// The entity carries only EntityID; the instance returned is that same object after the
        /// lookup.
        /// </summary>
        public virtual D_OrderEvaluationEntity GetD_OrderEvaluationEntityByID( string entityID)
        {
            D_OrderEvaluationEntity item = new D_OrderEvaluationEntity();
            item.EntityID = entityID;
            return this.GetD_OrderEvaluationEntity(item);
        }
        public virtual D_OrderEvaluationEntity GetD_OrderEvaluationEntity( D_OrderEvaluationEntity item )
        {
            try
            {
                // No scope is opened or completed on this path.
                if (dac.Scope != null)
                {
                    new D_OrderEvaluationDBO(this.dac).GetD_OrderEvaluationEntity(item);
                    return item;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    new D_OrderEvaluationDBO(this.dac).GetD_OrderEvaluationEntity( item );
                    // An exception here skips Complete, while leaving the using block still
                    // disposes the scope.
                    scope.Complete();
                    return item;
                }
                
            }
            catch (Exception ex)
            {
                // Covers both the scoped and unscoped paths, and the ByID overload too, since it
                // delegates here.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        }         
        
		
		/// <summary>
		/// Removal by ID builds an entity with nothing but EntityID set before delegating.
		/// </summary>
		public virtual void RemoveD_OrderEvaluationEntityByID( string entityID)
        {
            D_OrderEvaluationEntity item = new D_OrderEvaluationEntity();
            item.EntityID = entityID;
            this.RemoveD_OrderEvaluationEntity(item);
        }
		
		public virtual void RemoveD_OrderEvaluationEntity( D_OrderEvaluationEntity item)
		{
		    try
            {
                if (dac.Scope != null)
                {
                    new D_OrderEvaluationDBO(this.dac).RemoveD_OrderEvaluationEntity( item);
                    return;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    new D_OrderEvaluationDBO(this.dac).RemoveD_OrderEvaluationEntity( item);
                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        }
        
        /// <summary>
        /// The return value is the caller's own instance, handed back after the insert.
        /// </summary>
        public virtual D_OrderEvaluationEntity InsertD_OrderEvaluationEntity( D_OrderEvaluationEntity item )
		{
		    try
            {
                if (dac.Scope != null)
                {
                    new D_OrderEvaluationDBO(this.dac).InsertD_OrderEvaluationEntity( item );
                    return item;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    new D_OrderEvaluationDBO(this.dac).InsertD_OrderEvaluationEntity( item );
                    scope.Complete();
                    return item;
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        }
        
		/// <summary>
		/// Updates return nothing, so a caller learns of a failure only through the
		/// CommonException.
		/// </summary>
		public virtual void UpdateD_OrderEvaluationEntity( D_OrderEvaluationEntity item)
		{
		    try
            {
                if (dac.Scope != null)
                {
                    new D_OrderEvaluationDBO(this.dac).UpdateD_OrderEvaluationEntity( item );
                    return;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    new D_OrderEvaluationDBO(this.dac).UpdateD_OrderEvaluationEntity( item );
                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        }
		
        public virtual List<D_OrderEvaluationEntity> GetD_OrderEvaluationCollection(Dictionary<string,object> args)
        {
            try
            {
				// This list is overwritten by the DBO result on either path, including a null
				// result.
				List<D_OrderEvaluationEntity> items = new List<D_OrderEvaluationEntity>();
                if (dac.Scope != null)
                {
                    items = new D_OrderEvaluationDBO(this.dac).GetD_OrderEvaluationCollection(args);
                    return items;
                }
                using (CommonScope scope = new CommonScope(this.dac))
                {
                    items = new D_OrderEvaluationDBO(this.dac).GetD_OrderEvaluationCollection(args);
                    scope.Complete();
                }
                // Returned outside the using block, so the scope is completed and disposed before
                // the caller gets the items.
                return items;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Serious);
            }
        } 
		
	}
}
