/*
 * Runs get, remove, insert, update and list operations for project-change records, handing each
 * call to a new D_ProjectChangeInfoDBO built on the shared this.dac. Every method first checks
 * this.dac.Scope. When it is null, the method opens its own CommonScope around the DBO call and
 * calls Complete after that call returns. When a scope already exists, the call runs inside it and
 * this class never completes it. Every exception is rethrown as a CommonException at ERROR level,
 * and the ByID methods pass an entity holding only EntityID to the entity-based overloads.
 */
using System;
using System.Collections.Generic;//使用其中的泛型类List<T>
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectChangeInfoServiceBase : BusinessObject , ID_ProjectChangeInfoServiceBase
    {		
		/// <summary>
        /// GetD_ProjectChangeInfoEntityByID(根据对象ID，获取一个D_ProjectChangeInfo对象)
        /// </summary>
	    /// <param name="entityID">entityID</param>
        /// <returns>D_ProjectChangeInfoEntity Entity</returns>
        public virtual D_ProjectChangeInfoEntity GetD_ProjectChangeInfoEntityByID(string entityID)
        {			
            // Only EntityID is set here; the lookup writes the rest into this same object, which
            // is then returned.
            D_ProjectChangeInfoEntity item = new D_ProjectChangeInfoEntity();
            item.EntityID = entityID;
		    return GetD_ProjectChangeInfoEntity(item);  	
        }
				
        /// <summary>
        /// GetD_ProjectChangeInfoEntity(根据对象GetD_ProjectChangeInfoEntity，获取一个D_ProjectChangeInfo对象)
        /// </summary>
	    /// <param name="item">GetD_ProjectChangeInfoEntity</param>
        /// <returns>D_ProjectChangeInfoEntity Entity</returns>
        public virtual D_ProjectChangeInfoEntity GetD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item)
        {  
		    try
            {
                // With no outer scope this method owns one, and Complete is reached only after the
                // DBO call returns, so an exception leaves the using block without calling
                // Complete.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        #region GetD_ProjectChangeInfoEntity
                        D_ProjectChangeInfoDBO objectDBO = new D_ProjectChangeInfoDBO(this.dac);
                        // Any value returned by the DBO method is ignored; the caller gets the
                        // record only through the fields written into item.
                        objectDBO.GetD_ProjectChangeInfoEntity(item);
                        #endregion
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    #region GetD_ProjectChangeInfoEntity
                    // An outer scope already exists, so the read runs inside it and neither opens
                    // nor completes a scope of its own.
                    D_ProjectChangeInfoDBO objectDBO = new D_ProjectChangeInfoDBO(this.dac);
                    objectDBO.GetD_ProjectChangeInfoEntity(item);
                    #endregion
                    return item;
                }

            }
			catch(Exception ex)
			{
				// Any exception is wrapped, even one that is already a CommonException, so callers
				// always receive a CommonException at ERROR level from this method.
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.ERROR);
			}     				
	    }
				
		/// <summary>
        /// RemoveD_ProjectChangeInfoEntityByID(根据对象ID，删除一个D_ProjectChangeInfo对象)
        /// </summary>
	    /// <param name="entityID">entityID</param>
        public virtual void RemoveD_ProjectChangeInfoEntityByID(string entityID)
        {
            // Only EntityID is set before the entity-based delete runs; the delete gets no other
            // fields.
            D_ProjectChangeInfoEntity item = new D_ProjectChangeInfoEntity();
            item.EntityID = entityID;
		    RemoveD_ProjectChangeInfoEntity(item);
        }
				
		/// <summary>
        /// RemoveD_ProjectChangeInfoEntity(根据对象RemoveD_ProjectChangeInfoEntity，删除一个D_ProjectChangeInfo对象)
        /// </summary>
	    /// <param name="item">RemoveD_ProjectChangeInfoEntity</param>		
        public virtual void RemoveD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item)
        {
            try
            {
                // Same rule as the get: a local CommonScope is opened and completed only when no
                // caller scope exists.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        D_ProjectChangeInfoDBO objectDBO = new D_ProjectChangeInfoDBO(this.dac);
                        objectDBO.RemoveD_ProjectChangeInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    D_ProjectChangeInfoDBO objectDBO = new D_ProjectChangeInfoDBO(this.dac);
                    objectDBO.RemoveD_ProjectChangeInfoEntity(item);
                }		        
		    }
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.ERROR);
			}     				
	    }
				
        /// <summary>
        /// InsertD_ProjectChangeInfoEntity(插入一个对象InsertD_ProjectChangeInfoEntity)
        /// </summary>
	    /// <param name="item">InsertD_ProjectChangeInfoEntity</param>
        public virtual D_ProjectChangeInfoEntity InsertD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item)
        {
	        try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        #region InsertD_ProjectChangeInfoEntity
                        D_ProjectChangeInfoDBO objectDBO = new D_ProjectChangeInfoDBO(this.dac);
                        // The same item is returned after the insert, so anything the DBO writes
                        // back into it reaches the caller.
                        objectDBO.InsertD_ProjectChangeInfoEntity(item);
                        #endregion
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    #region InsertD_ProjectChangeInfoEntity
                    D_ProjectChangeInfoDBO objectDBO = new D_ProjectChangeInfoDBO(this.dac);
                    objectDBO.InsertD_ProjectChangeInfoEntity(item);
                    #endregion
                    return item;
                }
            }			
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.ERROR);
			}    
        }
				
        /// <summary>
        /// UpdateD_ProjectChangeInfoEntity(更新一个对象UpdateD_ProjectChangeInfoEntity)
        /// </summary>
	    /// <param name="item">UpdateD_ProjectChangeInfoEntity</param>
        public virtual void UpdateD_ProjectChangeInfoEntity(D_ProjectChangeInfoEntity item)
        {
	        try
            {
                // Updates follow the same scope rule; with an outer scope present, completion is
                // left to the code that opened it.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        D_ProjectChangeInfoDBO objectDBO = new D_ProjectChangeInfoDBO(this.dac);
                        objectDBO.UpdateD_ProjectChangeInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    D_ProjectChangeInfoDBO objectDBO = new D_ProjectChangeInfoDBO(this.dac);
                    objectDBO.UpdateD_ProjectChangeInfoEntity(item);
                }
            }			
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.ERROR);
			}    
        }
				
		/// <summary>
        /// GetD_ProjectChangeInfoCollection(获取对象集合)
        /// </summary>
        /// <returns>D_ProjectChangeInfoEntity集合</returns>
        public virtual List<D_ProjectChangeInfoEntity> GetD_ProjectChangeInfoCollection(Dictionary<string, object> args)
        {
            try
		    {
                // This empty list is overwritten by the DBO result in both branches, so it is
                // never the value returned.
                List<D_ProjectChangeInfoEntity> itemCollection = new List<D_ProjectChangeInfoEntity>();
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        // args is passed through unchanged; which keys it may contain is decided
                        // by the DBO.
                        itemCollection = new D_ProjectChangeInfoDBO(this.dac).GetD_ProjectChangeInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    itemCollection = new D_ProjectChangeInfoDBO(this.dac).GetD_ProjectChangeInfoCollection(args);
                }                
                return itemCollection;
            }
			catch(Exception ex)
			{
				throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.ERROR);
			} 				
        }
	}
}
