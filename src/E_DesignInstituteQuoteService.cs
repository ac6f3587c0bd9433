/*
 * Wraps each E_DesignInstituteQuote data operation in a transaction scope and uniform exception
 * handling, then delegates the database work to a fresh E_DesignInstituteQuoteDBO built on the
 * service's DataAccess. When dac.Scope is null, a method opens its own CommonScope and calls
 * Complete after the DBO call returns. Otherwise it runs inside the scope already open on dac.
 * Every exception is rethrown as a CommonException at service level.
 */
using System;
using System.Collections.Generic;
using static BelriFen.FrameWork.Common.CommonDeclare;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// E_DesignInstituteQuote实体Service层基类
    ///</summary>
    public class E_DesignInstituteQuoteServiceBase : BusinessObject, IE_DesignInstituteQuoteServiceBase
    {
        ///<summary>
        /// 通过指定ID得到E_DesignInstituteQuote实体的一个实例
        ///</summary>
        public virtual E_DesignInstituteQuoteEntity GetE_DesignInstituteQuoteEntityByID(string entityID)
        {
            E_DesignInstituteQuoteEntity entity = new E_DesignInstituteQuoteEntity ();
            entity.EntityID = entityID;
            // Returns the result of the entity-based fetch, which is this same entity instance
            // filled in place.
            return this.GetE_DesignInstituteQuoteEntity(entity);
        }

        ///<summary>
        /// 根据主键获取一个E_DesignInstituteQuote实体
        ///</summary>
        public virtual E_DesignInstituteQuoteEntity GetE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item)
        {
            try
            {
                // A null Scope means no caller has opened a scope, so this method owns one for the
                // duration of the fetch.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope (this.dac))
                    {
                        new E_DesignInstituteQuoteDBO (this.dac).GetE_DesignInstituteQuoteEntity(item);

                        // Complete is reached only if the DBO call returns normally; on an
                        // exception it is skipped, and the using block still disposes the scope.
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    // With a scope already open, the caller is responsible for completing it; this
                    // branch neither creates nor completes a scope.
                    new E_DesignInstituteQuoteDBO (this.dac).GetE_DesignInstituteQuoteEntity(item);
                    return item;
                }
            }
            catch (Exception e)
            {
                // The original exception is passed into CommonException, with
                // EnumExceptionLevel.Service marking the layer where it was wrapped.
                throw new CommonException(e, EnumExceptionLevel.Service);
            }
        }
 

        ///<summary>
        /// 通过指定的主键删除一个E_DesignInstituteQuote实体
        ///</summary>
        public virtual void RemoveE_DesignInstituteQuoteEntityByID (string entityID)
        {
            // This builds a bare entity carrying only the ID and delegates to the entity-based
            // removal, so the scope and exception handling there apply.
            E_DesignInstituteQuoteEntity entity = new E_DesignInstituteQuoteEntity();
            entity.EntityID=entityID;
            this.RemoveE_DesignInstituteQuoteEntity(entity);
        }

        ///<summary>
        /// 删除一个E_DesignInstituteQuote实体
        ///</summary>
        public virtual void RemoveE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new E_DesignInstituteQuoteDBO(this.dac).RemoveE_DesignInstituteQuoteEntity(item);

                        scope.Complete();
                     }
                }
                else
                {
                    new E_DesignInstituteQuoteDBO(this.dac).RemoveE_DesignInstituteQuoteEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, EnumExceptionLevel.Service);
            }
        }

        ///<summary>
        /// 添加一个新的E_DesignInstituteQuote实体
        ///</summary>
        public virtual E_DesignInstituteQuoteEntity InsertE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope (this.dac))
                    {
                        // The entity passed in is handed to the DBO and returned afterwards, so
                        // callers see whatever the insert left on that same object.
                        new E_DesignInstituteQuoteDBO (this.dac).InsertE_DesignInstituteQuoteEntity(item);

                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new E_DesignInstituteQuoteDBO (this.dac).InsertE_DesignInstituteQuoteEntity(item);
                    return item;
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, EnumExceptionLevel.Service);
            }
        }


        ///<summary>
        /// 更新一个指定的E_DesignInstituteQuote实体
        ///</summary>
        public virtual void UpdateE_DesignInstituteQuoteEntity(E_DesignInstituteQuoteEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new E_DesignInstituteQuoteDBO(this.dac).UpdateE_DesignInstituteQuoteEntity(item);

                        scope.Complete();
                    }
                }
                else
                {
                    new E_DesignInstituteQuoteDBO(this.dac).UpdateE_DesignInstituteQuoteEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, EnumExceptionLevel.Service);
            }
        }

        ///<summary>
        /// 获取E_DesignInstituteQuote实体集合
        ///</summary>
        public virtual List<E_DesignInstituteQuoteEntity> GetE_DesignInstituteQuoteCollection(Dictionary<string,object> args)
        {
            try
            {
                // The empty list is always replaced by the DBO result before it is returned, so if
                // the DBO cast yields null the method returns null, not an empty list.
                List<E_DesignInstituteQuoteEntity> result = new List<E_DesignInstituteQuoteEntity>();
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        result = new E_DesignInstituteQuoteDBO(this.dac).GetE_DesignInstituteQuoteCollection(args);

                        scope.Complete();
                    }
                }
                else
                {
                    result = new E_DesignInstituteQuoteDBO(this.dac).GetE_DesignInstituteQuoteCollection(args);
                }
                return result;
            }
            catch (Exception e)
            {
                throw new CommonException(e, EnumExceptionLevel.Service);
            }
        }
    }

    ///<summary>
    /// 服务类 E_DesignInstituteQuoteService
    ///</summary>
    public class E_DesignInstituteQuoteService : E_DesignInstituteQuoteServiceBase, IE_DesignInstituteQuoteService
    {
        public E_DesignInstituteQuoteService() : base()
        {
        }
        /// <summary>
        /// A null dac is replaced with a new DataAccess, so the service always has a DataAccess to
        /// pass to the DBO and to check for an open scope.
        /// </summary>
        public E_DesignInstituteQuoteService(DataAccess dac)
        {
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
    }
}
