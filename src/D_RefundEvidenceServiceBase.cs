/*
 * Service-layer operations for refund evidence, each delegating to D_RefundEvidenceDBO with scope
 * handling and exception wrapping. Each call creates a D_RefundEvidenceDBO on the shared dac; when
 * dac.Scope is null it opens a CommonScope, runs the call and completes the scope, otherwise it
 * runs inside the caller's scope without completing it. Any exception is rethrown as a
 * CommonException at class level. The ByID methods build an entity holding only the ID and
 * delegate to the entity overloads.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;


namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_RefundEvidenceServiceBase D_RefundEvidenceService的基类,该类是该实体服务的基类  You can use it or modify it 
    /// public
    /// </summary>
    public class D_RefundEvidenceServiceBase : BusinessObject, ID_RefundEvidenceServiceBase
    {
        #region ==D_RefundEvidence's Services methods 服务接口实现==
     
        /// <summary> GetD_RefundEvidenceEntityByID - Get The entity
        /// 通过对象ID得到 退款附件服务 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="entityID">The ID for the query/根据参数ID：entityID 得到退款附件服务 实体对象</param>
        /// <returns>A entity of D_RefundEvidence/一个 退款附件服务 实体对象</returns>
        public virtual D_RefundEvidenceEntity GetD_RefundEvidenceEntityByID(string entityID)
        {
            // Only EntityID is set; the entity overload returns this same instance after the data
            // object has worked on it.
            D_RefundEvidenceEntity entity = new D_RefundEvidenceEntity();
            entity.EntityID = entityID;
            return this.GetD_RefundEvidenceEntity(entity);            
        }

        /// <summary> GetD_RefundEvidenceEntity - Get The entity
        /// 通过对象ID得到 退款附件服务 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="item">Paremeter1/D_RefundEvidenceEntity ：退款附件实体</param>
        /// <returns>A entity of D_RefundEvidence/一个 退款附件服务 实体对象</returns>
        public virtual D_RefundEvidenceEntity GetD_RefundEvidenceEntity(D_RefundEvidenceEntity item)
        {

            try
            {
                
                // A null Scope means no caller opened one, so this call owns a new CommonScope;
                // Complete is reached only if the DBO call returns without throwing.
                if(this.dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(this.dac))
                    {
                        // Uses the derived D_RefundEvidenceDBO, so its overrides apply; item is
                        // worked on in place and the same instance is returned.
                        new D_RefundEvidenceDBO(this.dac).GetD_RefundEvidenceEntity(item);				
                        cs.Complete();
                        return item;
                    }
                }
                else
                {
					// Inside an existing scope no scope is created or completed here, leaving that
					// to whoever opened it.
					new D_RefundEvidenceDBO(this.dac).GetD_RefundEvidenceEntity(item);				
					return item;
                }
            }
            catch (System.Exception ex)
            {
                // Every failure in the try block, including ones from CommonScope itself, surfaces
                // as a CommonException built from ex.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Class);
            }            
			
        }

        /// <summary> RemoveD_RefundEvidenceEntityByID - Remove the entity
        /// 通过对象ID删除 退款附件服务 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="entityID">The ID for the removing/根据参数ID：entityID删除退款附件服务 实体对象</param>
        /// <returns></returns>
        public virtual void RemoveD_RefundEvidenceEntityByID(string entityID)
        {
            // Builds an entity with only the ID so the entity overload can pass it to the data
            // object's remove.
            BelriFen.Obrenix.BusinessEntity.D_RefundEvidenceEntity entity = new BelriFen.Obrenix.BusinessEntity.D_RefundEvidenceEntity();
            entity.EntityID = entityID;
            this.RemoveD_RefundEvidenceEntity(entity); 
        }

        /// <summary> RemoveD_RefundEvidenceEntity - Remove the entity
        /// 删除 退款附件服务 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="item">Paremeter1/D_RefundEvidenceEntity ：退款附件实体</param>
        /// <returns></returns>
        public virtual void RemoveD_RefundEvidenceEntity(D_RefundEvidenceEntity item)
        {
            try
            {
                
                // Same ownership rule as the get method: open and complete a scope only when none
                // is active.
                if(this.dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(this.dac))
                    {
                        new D_RefundEvidenceDBO(this.dac).RemoveD_RefundEvidenceEntity(item);				
                        cs.Complete();
                    }
                }
                else
                {                    
					// Joins the caller's scope; nothing is completed here.
					new D_RefundEvidenceDBO(this.dac).RemoveD_RefundEvidenceEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Class);
            } 
        }

        /// <summary> InsertD_RefundEvidenceEntity - Insert a entity
        /// 插入 退款附件服务 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="item">Paremeter1/D_RefundEvidenceEntity ：退款附件实体</param>
        /// <returns>The inserted entity/插入的实体对象</returns>
        public virtual D_RefundEvidenceEntity InsertD_RefundEvidenceEntity(D_RefundEvidenceEntity item)
        {
            try
            {
                
                if(this.dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(this.dac))
                    {
                        // Returns the same instance it was given, so any values the insert writes
                        // into item are visible to the caller.
                        new D_RefundEvidenceDBO(this.dac).InsertD_RefundEvidenceEntity(item);				
                        cs.Complete();
                        return item;
                    }
                }
                else
                {
					new D_RefundEvidenceDBO(this.dac).InsertD_RefundEvidenceEntity(item);				
					return item;
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Class);
            } 			
        }

        /// <summary> UpdateD_RefundEvidenceEntity - Update a entity
        /// 更新 退款附件服务 实体对象
        /// virtual,public
        /// </summary>
        /// <param name="item">Paremeter1/D_RefundEvidenceEntity ：退款附件实体</param>
        public virtual void UpdateD_RefundEvidenceEntity(D_RefundEvidenceEntity item)
        {
            try
            {
                
                // Update follows the same scope rule and returns nothing, so callers see only what
                // is written into item.
                if(this.dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(this.dac))
                    {
                        new D_RefundEvidenceDBO(this.dac).UpdateD_RefundEvidenceEntity(item);				
                        cs.Complete();
                    }
                }
                else
                {
                    new D_RefundEvidenceDBO(this.dac).UpdateD_RefundEvidenceEntity(item);
                }
            }
            catch (System.Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Class);
            } 
        }

        /// <summary> GetD_RefundEvidenceCollection - Get The entity. 
        /// 返回 退款附件服务 实体对象的集合
        /// virtual,public  
        /// </summary>
        /// <param name="args">Paremeter1/Dictionary ：查询参数</param>
        /// <returns>A collection of D_RefundEvidence/一个 退款附件服务 实体对象的集合</returns>
        public virtual List<D_RefundEvidenceEntity> GetD_RefundEvidenceCollection(System.Collections.Generic.Dictionary<string, object> args)
        {
            try
            {
                // The empty list is replaced by the DBO result in both branches; it is never
                // returned as is.
                List<D_RefundEvidenceEntity> item = new List<D_RefundEvidenceEntity>();

                if (this.dac.Scope == null)
                {
                    using (CommonScope cs = new CommonScope(this.dac))
                    {
                        // D_RefundEvidenceDBO overrides this method to call
                        // GetD_RefundEvidenceCollectionByRefundID for every connection type, so
                        // the base class's Oracle/SQL switch is not used here; args supply that
                        // procedure's parameters.
                        item = new D_RefundEvidenceDBO(this.dac).GetD_RefundEvidenceCollection(args);
                        cs.Complete();
                    }
                }
                else
                {
                    item = new D_RefundEvidenceDBO(this.dac).GetD_RefundEvidenceCollection(args);
                }
                // The list is returned after the using block has disposed the scope, when this
                // call owned one.
                return item;
            }
            catch (System.Exception ex)
            {
                // Collection failures are wrapped the same way as those of the single-entity
                // operations.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Class);
            } 			
        }
        #endregion
    }
}
