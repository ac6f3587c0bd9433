/*
 * Wraps each D_ExpressCompanyInfoDBO operation in a unit of work on the shared dac. When dac.Scope
 * is null, a method opens a CommonScope, runs a fresh DBO built on dac and calls Complete. When a
 * scope is already open, it runs the DBO on dac without opening or completing one, leaving that to
 * the owner of the scope. Any exception is rethrown as a CommonException at Medium level.
 */
using System;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using System.Collections.Generic;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ExpressCompanyInfoServiceBase: BelriFen.FrameWork.DAService.BusinessObject, ID_ExpressCompanyInfoServiceBase
    {
        /// <summary>
        /// Puts only the ID on a new entity and returns what GetD_ExpressCompanyInfoEntity returns,
        /// which is that same instance.
        /// </summary>
        public virtual D_ExpressCompanyInfoEntity GetD_ExpressCompanyInfoEntityByID(string entityID)
        {
            D_ExpressCompanyInfoEntity item = new D_ExpressCompanyInfoEntity();
            item.EntityID = entityID;
            return GetD_ExpressCompanyInfoEntity(item);
        }
        public virtual D_ExpressCompanyInfoEntity GetD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item)
        {
        try{ 
            // A null Scope means no caller has opened a unit of work, so this call opens and
            // completes its own.
            if (dac.Scope==null)
            {
                using(CommonScope scope=new CommonScope (dac))
                {
                    new D_ExpressCompanyInfoDBO(dac).GetD_ExpressCompanyInfoEntity(item);
                    // Complete runs only after the DBO call returns; if that call throws, the
                    // using block disposes the scope without reaching Complete.
                    scope.Complete();
                    return item;
                }
            }
            else
            {
                // An existing scope belongs to the caller, so nothing is completed here.
                new D_ExpressCompanyInfoDBO(dac).GetD_ExpressCompanyInfoEntity(item);
                return item;
            }
            }
             catch(Exception ex){
                   // Every failure, including any from the scope itself, leaves as a
                   // CommonException built with the original exception passed in.
                   throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Medium);
                }
        }
        public virtual void RemoveD_ExpressCompanyInfoEntityByID (string entityID)
        {
            D_ExpressCompanyInfoEntity item = new D_ExpressCompanyInfoEntity();
            item.EntityID = entityID;
            RemoveD_ExpressCompanyInfoEntity(item);
        }
        public virtual void RemoveD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item)
        {
        try{  
            if (dac.Scope==null)
            {
                using(CommonScope scope=new CommonScope (dac))
                {
                new D_ExpressCompanyInfoDBO(dac).RemoveD_ExpressCompanyInfoEntity(item);
                scope.Complete();
                }  
            }
            else
            {
                new D_ExpressCompanyInfoDBO(dac).RemoveD_ExpressCompanyInfoEntity(item);
            }  
            }
             catch(Exception ex){
                   throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Medium);
                }
        }
        /// <summary>
        /// Returns the same instance it was given, after the DBO's insert has run with it.
        /// </summary>
        public virtual D_ExpressCompanyInfoEntity InsertD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item)
        {
        try{  
            if (dac.Scope==null)
            {
                using(CommonScope scope=new CommonScope (dac))
                {
                new D_ExpressCompanyInfoDBO(dac).InsertD_ExpressCompanyInfoEntity(item);
                scope.Complete();
                return item;
                }
            }
            else
            {
                new D_ExpressCompanyInfoDBO(dac).InsertD_ExpressCompanyInfoEntity(item);
                return item;
            }
            }
             catch(Exception ex){
                   throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Medium);
                }
        }
        public virtual void UpdateD_ExpressCompanyInfoEntity(D_ExpressCompanyInfoEntity item)
        {
        try{  
            if (dac.Scope==null)
            {
                using(CommonScope scope=new CommonScope (dac))
                {
                new D_ExpressCompanyInfoDBO(dac).UpdateD_ExpressCompanyInfoEntity(item);
                scope.Complete();
                }  
            }
            else
            {
                new D_ExpressCompanyInfoDBO(dac).UpdateD_ExpressCompanyInfoEntity(item);
            }  
            }
             catch(Exception ex){
                   throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Medium);
                }
        }
        public virtual List<D_ExpressCompanyInfoEntity> GetD_ExpressCompanyInfoCollection(Dictionary<string, object> args)
        {
           try{
            // Both branches replace this empty list with the DBO's result, so the caller gets
            // whatever the DBO returns.
            List<D_ExpressCompanyInfoEntity> items = new List<D_ExpressCompanyInfoEntity>();
            if (dac.Scope==null)
            {
                using(CommonScope scope=new CommonScope (dac))
                {
                    items = new D_ExpressCompanyInfoDBO(dac).GetD_ExpressCompanyInfoCollection(args);
                    scope.Complete();
                }
            }
            else
            {
                items = new D_ExpressCompanyInfoDBO(dac).GetD_ExpressCompanyInfoCollection(args);
                
            }
            return items;
            }
                catch(Exception ex){
                   throw new CommonException(ex,CommonDeclare.EnumExceptionLevel.Medium);
                }
        }
    }
}
