/*
 * Exposes news-topic operations that each build a fresh N_NewsTopicInfoDBO over the service's dac
 * and delegate to it. When dac has no Scope, the method opens a CommonScope, runs the DBO call and
 * calls Complete before the scope is disposed. When a Scope already exists, the call runs inside
 * it without opening or completing one. Any exception is rethrown as a CommonException at the
 * common level, and the ByID variants build a key-only entity and delegate.
 */
using System;
using System.Collections.Generic;

using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 业务层（服务实现层）
    /// abstract类型业务层。该层以BaseClass结尾，含CS通用接口实现，全部代码由代码生成器自动生成。扩展业务接口请在IService.cs接口文件和Service.cs文件作。
    /// </summary>
	public class N_NewsTopicInfoServiceBase : BusinessObject, IN_NewsTopicInfoServiceBase
	{
		/// <summary>
		/// The result is the key-only entity created here, after the DBO has worked on it.
		/// </summary>
		public virtual N_NewsTopicInfoEntity GetN_NewsTopicInfoEntityByID(String entityID)
		{
			N_NewsTopicInfoEntity entity = new N_NewsTopicInfoEntity();
            entity.EntityID = entityID;
			return GetN_NewsTopicInfoEntity(entity);
		}

        /// <summary>
        /// The argument is handed to the DBO and then returned, so the return value and item are
        /// the same object.
        /// </summary>
        public virtual N_NewsTopicInfoEntity GetN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item)
        {
            try
            {
                // A null Scope makes this call open and complete its own scope. Otherwise the work
                // joins the existing scope and leaves Complete to whoever opened it.
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new N_NewsTopicInfoDBO(this.dac).GetN_NewsTopicInfoEntity(item);
                        // Complete runs only if the DBO call returned normally; on an exception,
                        // the using block disposes the scope without it.
                        scope.Complete();
                        // Returning inside the using block still disposes the scope, after
                        // Complete has run.
                        return item;
                    }
                }
                else
                {
                    new N_NewsTopicInfoDBO(this.dac).GetN_NewsTopicInfoEntity(item);
                    return item;
                }
            }
            catch (Exception e)
            {
                // Every failure, including one raised by CommonScope, is rewrapped, so callers
                // catch CommonException rather than provider exceptions.
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.EnumCommonLevel);
            }

        }		

		/// <summary>
		/// Only EntityID is set before delegating to the entity-based remove.
		/// </summary>
		public virtual void RemoveN_NewsTopicInfoEntityByID(String entityID)
        {
			N_NewsTopicInfoEntity entity = new N_NewsTopicInfoEntity();
            entity.EntityID = entityID;		
			RemoveN_NewsTopicInfoEntity(entity);
        }
		
		public virtual void RemoveN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new N_NewsTopicInfoDBO(this.dac).RemoveN_NewsTopicInfoEntity (item);
                        scope.Complete();
                    }
                }
                else
                {
                    new N_NewsTopicInfoDBO(this.dac).RemoveN_NewsTopicInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.EnumCommonLevel);
            }
        }	
        
        /// <summary>
        /// Returns the same item it was given, so values the DBO writes into it are visible through
        /// both references.
        /// </summary>
        public virtual N_NewsTopicInfoEntity InsertN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new N_NewsTopicInfoDBO(this.dac).InsertN_NewsTopicInfoEntity(item);
                        scope.Complete();
                        return item;
                    }
                }
                else
                {
                    new N_NewsTopicInfoDBO(this.dac).InsertN_NewsTopicInfoEntity(item);
                    return item;
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.EnumCommonLevel);
            }
        }

        /// <summary>
        /// Unlike insert, nothing is returned; any changes are seen only through the caller's own
        /// item.
        /// </summary>
        public virtual void UpdateN_NewsTopicInfoEntity(N_NewsTopicInfoEntity item)
        {
            try
            {
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        new N_NewsTopicInfoDBO(this.dac).UpdateN_NewsTopicInfoEntity(item);
                        scope.Complete();
                    }
                }
                else
                {
                    new N_NewsTopicInfoDBO(this.dac).UpdateN_NewsTopicInfoEntity(item);
                }
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.EnumCommonLevel);
            }
        }

        public virtual List<N_NewsTopicInfoEntity> GetN_NewsTopicInfoCollection(Dictionary<String, Object> args)
        {
            try
            {
                // Both branches replace this list, so it is never what gets returned; a null from
                // the DBO is returned as null.
                List<N_NewsTopicInfoEntity> list = new List<N_NewsTopicInfoEntity>();
                if (this.dac.Scope == null)
                {
                    using (CommonScope scope = new CommonScope(this.dac))
                    {
                        list = new N_NewsTopicInfoDBO(this.dac).GetN_NewsTopicInfoCollection(args);
                        scope.Complete();
                    }
                }
                else
                {
                    list = new N_NewsTopicInfoDBO(this.dac).GetN_NewsTopicInfoCollection(args);
                }
                
                return list;
            }
            catch (Exception e)
            {
                throw new CommonException(e, CommonDeclare.EnumExceptionLevel.EnumCommonLevel);
            }
        }
	}
	
	/// <summary>
    /// 业务层（服务实现层）
    /// 具体类型业务层。继承BaseClass类。扩展业务接口（IService.cs接口文件、Service.cs文件）时，切记在扩展的Service类里首先调用数据基类的相应方法再编写您自己的业务代码。具体是否调用基类方法请参考“异常处理”的方法是否可用（基类方法将异常统一处理并继续向外抛出）。如果扩展方法内不调用基类方法则需自行添加异常处理，统一的异常处理比较友好，但：
    /// ◆通用的增、删、改、查、查集合、和分页方法重新生成后，衍生类业务层将自动添加；
    /// ◆切记龙生龙，凤生凤，衍生类业务层代码必须在Service.cs文件中编写，否则将丢失；
	/// </summary>
	public class N_NewsTopicInfoService : N_NewsTopicInfoServiceBase, IN_NewsTopicInfoService
	{		
		/// <summary>
		/// This form does not set dac itself.
		/// </summary>
		public N_NewsTopicInfoService()
			: base()
		{

		}
		
		/// <summary>
		/// A null dac is replaced with a new DataAccess, so the DBOs always receive a DataAccess.
		/// Passing one in lets several services share the same dac and its Scope.
		/// </summary>
		public N_NewsTopicInfoService(DataAccess dac)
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
