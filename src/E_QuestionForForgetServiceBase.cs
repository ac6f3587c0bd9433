/*
 * Wraps each question-record operation in scope handling and exception translation, then hands it
 * to a fresh E_QuestionForForgetDBO built on the shared dac. Every method checks dac.Scope. When
 * it is set, the DBO call runs without a new scope and completion is left to the code that set it.
 * Otherwise the method opens its own CommonScope and calls Complete only after the DBO call
 * returns. Any exception is rethrown wrapped in a CommonException at BusinessException level. The
 * ByID methods build an entity holding just the EntityID and forward it.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 自定义问题库ServiceBase。
    /// 创建日期:2013-07-05 15:57:09
    /// </summary>
    public class E_QuestionForForgetServiceBase : BusinessObject,IE_QuestionForForgetServiceBase
    {
        /// <summary>
        /// 取自定义问题库
        /// </summary>
        /// <param name="entityID">EntityID</param>
        /// <returns>E_QuestionForForgetEntity</returns>
        public virtual E_QuestionForForgetEntity GetE_QuestionForForgetEntityByID(string entityID)
        {
            // The record is read into this new object, and the same instance is returned from the
            // call.
            E_QuestionForForgetEntity item = new E_QuestionForForgetEntity();
            item.EntityID = entityID;
            return GetE_QuestionForForgetEntity(item);
        }
        /// <summary>
        /// 取自定义问题库
        /// </summary>
        /// <param name="item">自定义问题库</param>
        /// <returns>item</returns>
        public virtual E_QuestionForForgetEntity GetE_QuestionForForgetEntity(E_QuestionForForgetEntity item)
        {
            try
            {

                // A non-null dac.Scope sends the call straight to the DBO with no scope of its
                // own, so Complete is not called here and the outcome is left to the code that set
                // the scope.
                if (dac.Scope != null)
                {
                    new E_QuestionForForgetDBO(dac).GetE_QuestionForForgetEntity(item);      
                }
                else
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new E_QuestionForForgetDBO(dac).GetE_QuestionForForgetEntity(item);
                        // Complete runs only when the DBO call returned without throwing; an
                        // exception skips it, so the using block disposes the scope without it
                        // having been marked complete.
                        sc.Complete();
                    }
                }
                // The same item passed in is returned, now holding whatever GetByKey put into it.
                return item;
            }
            catch (Exception ex)
            {
                // A CommonException thrown below is wrapped again too, since the catch takes every
                // Exception.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BusinessException);
            }
        }
        /// <summary>
        /// 删除自定义问题库
        /// </summary>
        /// <param name="entityID">EntityID</param>
        public virtual void RemoveE_QuestionForForgetEntityByID(string entityID)
        {
            E_QuestionForForgetEntity item = new E_QuestionForForgetEntity();
            item.EntityID = entityID;
            // As with the read, deletion is keyed only by the EntityID placed on a new entity.
            RemoveE_QuestionForForgetEntity(item);
        }
        /// <summary>
        /// 删除自定义问题库
        /// </summary>
        /// <param name="item">自定义问题库</param>
        public virtual void RemoveE_QuestionForForgetEntity(E_QuestionForForgetEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new E_QuestionForForgetDBO(dac).RemoveE_QuestionForForgetEntity(item);
                }
                else
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new E_QuestionForForgetDBO(dac).RemoveE_QuestionForForgetEntity(item);
                        sc.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BusinessException);
            }
        }
        /// <summary>
        /// 新增自定义问题库
        /// </summary>
        /// <param name="item">自定义问题库</param>
        /// <returns>item</returns>
        public virtual E_QuestionForForgetEntity InsertE_QuestionForForgetEntity(E_QuestionForForgetEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new E_QuestionForForgetDBO(dac).InsertE_QuestionForForgetEntity(item);
                }
                else
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new E_QuestionForForgetDBO(dac).InsertE_QuestionForForgetEntity(item);
                        sc.Complete();
                    }
                }
                // The caller's own item is returned after the insert, not a new object.
                return item;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BusinessException);
            }
        }
        /// <summary>
        /// 修改自定义问题库
        /// </summary>
        /// <param name="item">自定义问题库</param>
        public virtual void UpdateE_QuestionForForgetEntity(E_QuestionForForgetEntity item)
        {
            try
            {
                if (dac.Scope != null)
                {
                    new E_QuestionForForgetDBO(dac).UpdateE_QuestionForForgetEntity(item);
                }
                else
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        new E_QuestionForForgetDBO(dac).UpdateE_QuestionForForgetEntity(item);
                        sc.Complete();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BusinessException);
            }
        }
        /// <summary>
        /// 取自定义问题库集合
        /// </summary>
        /// <param name="args">参数值集合</param>
        /// <returns>自定义问题库集合</returns>
        public virtual List<E_QuestionForForgetEntity> GetE_QuestionForForgetCollection(Dictionary<string, object> args)
        {
            try
            {
                // The empty list is replaced by the DBO result in both branches, and that result
                // is null when the DBO's cast fails, so a null can reach the caller.
                List<E_QuestionForForgetEntity> list = new List<E_QuestionForForgetEntity>();
                if (dac.Scope != null)
                {
                    list = new E_QuestionForForgetDBO(dac).GetE_QuestionForForgetCollection(args);
                }
                else
                {
                    using (CommonScope sc = new CommonScope(dac))
                    {
                        list = new E_QuestionForForgetDBO(dac).GetE_QuestionForForgetCollection(args);
                        // Complete is reached only after the list has been fetched, so a failed
                        // read leaves the scope uncompleted, as in the other methods.
                        sc.Complete();
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.BusinessException);
            }
        }
    }
}
