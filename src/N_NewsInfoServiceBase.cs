/*
 * Service layer that runs each news-record operation through a fresh N_NewsInfoDBO built on the
 * inherited dac and wraps failures in CommonException. Every entity-level method follows one
 * pattern. If dac.Scope is already set, the DBO call runs directly; otherwise a CommonScope is
 * opened around it, and Complete is called once the call returns. The by-ID methods only build an
 * entity holding EntityID and delegate to their entity-taking counterparts, so they share this
 * scope handling and error wrapping.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using System;
    using System.Collections.Generic;

    using BelriFen.FrameWork.DAService;
	using BelriFen.FrameWork.Common;

	using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessInterface;

    /// <summary>
    /// All methods are virtual, so a subclass can replace one operation while the by-ID helpers
    /// keep delegating to the override.
    /// </summary>
    public class N_NewsInfoServiceBase : BusinessObject, IN_NewsInfoServiceBase
	{
		#region IN_NewsInfoService 成员
		#region Function GetN_NewsInfoEntityByID By ID
		public virtual BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity GetN_NewsInfoEntityByID(string entityID)
		{
            BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item = new BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity();
            item.EntityID = entityID;
            // Returns whatever GetN_NewsInfoEntity returns, which on success is this same freshly
            // built entity.
            return GetN_NewsInfoEntity(item);
        }
		#endregion Function GetN_NewsInfoEntityByID
		#region Function GetN_NewsInfoEntity
		public virtual BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity GetN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item)
		{
		    try
            {
                {
                    // When Scope is already set, the call runs inside it without opening or
                    // completing a scope of its own; otherwise the else branch creates one.
                    if(dac.Scope != null) //连接池管理
                    {
                        new N_NewsInfoDBO(dac).GetN_NewsInfoEntity(item);
                        return item;
                    }
                    else
                    {
                        // The scope is disposed when the using block ends, including on the early
                        // return below and when the DBO call throws.
                        using(CommonScope scope = new CommonScope(dac))
                        {
                            new N_NewsInfoDBO(dac).GetN_NewsInfoEntity(item);                            
                            // Complete is reached only if the DBO call returns without throwing,
                            // so a failed lookup leaves the scope disposed without being
                            // completed.
                            scope.Complete();
                            return item;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try is replaced by a new CommonException built
                // from it at level enumException. This covers failures from scope creation, the
                // DBO call or disposal.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.enumException);
                                
            }
		}
		#endregion Function GetN_NewsInfoEntity
		#region Function RemoveN_NewsInfoEntityByID By ID
		public virtual void RemoveN_NewsInfoEntityByID(string entityID)
		{
            BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item = new BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity();
            item.EntityID = entityID;
			RemoveN_NewsInfoEntity(item);
		}
		#endregion Function RemoveN_NewsInfoEntityByID
		#region Function RemoveN_NewsInfoEntity
		public virtual void RemoveN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item)
		{
		    try
            {
                if(dac.Scope != null) //连接池管理
                {
                    new N_NewsInfoDBO(dac).RemoveN_NewsInfoEntity(item);

                    
                }
                else
                {
                    using(CommonScope scope = new CommonScope(dac))
                    {
                        new N_NewsInfoDBO(dac).RemoveN_NewsInfoEntity(item);
                        scope.Complete();

                    }
                }
                
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.enumException);
                    
            }
		}
		#endregion Function RemoveN_NewsInfoEntity
		#region Function InsertN_NewsInfoEntity
		/// <summary>
		/// Returns the same entity object it was given, after the insert call has had the chance to
		/// change it; no copy is made.
		/// </summary>
		public virtual BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity InsertN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item)
		{
		    try
            {
                {
                    if(dac.Scope != null) //连接池管理
                    {
                        new N_NewsInfoDBO(dac).InsertN_NewsInfoEntity(item);
                        return item;
                    }
                    else
                    {
                        using(CommonScope scope = new CommonScope(dac))
                        {
                            new N_NewsInfoDBO(dac).InsertN_NewsInfoEntity(item);
                            scope.Complete();
                            return item;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.enumException);
                                
            }
		}
		#endregion Function InsertN_NewsInfoEntity
		#region Function UpdateN_NewsInfoEntity
		/// <summary>
		/// Unlike insert, update returns nothing; the entity passed in is the only object the DBO
		/// call receives.
		/// </summary>
		public virtual void UpdateN_NewsInfoEntity(BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity item)
		{
		    try
            {
                if(dac.Scope != null) //连接池管理
                {
                    new N_NewsInfoDBO(dac).UpdateN_NewsInfoEntity(item);

                    
                }
                else
                {
                    using(CommonScope scope = new CommonScope(dac))
                    {
                        new N_NewsInfoDBO(dac).UpdateN_NewsInfoEntity(item);
                        scope.Complete();

                    }
                }
                
            }
            catch (Exception ex)
            {
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.enumException);
                    
            }
		}
		#endregion Function UpdateN_NewsInfoEntity
		#region Function GetN_NewsInfoCollection
		public virtual List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity> GetN_NewsInfoCollection(Dictionary<string, object> args)
		{
		    try
            {

                // On success both branches replace this empty list with the DBO result. The return
                // value is therefore exactly what GetN_NewsInfoCollection produced, including null
                // if it produced null.
                List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity> array = new List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity>();
                {

                    if(dac.Scope != null) //连接池管理
                    {
                        // This cast repeats the one inside the DBO method and cannot fail for a
                        // value already of that list type.
                        array = (List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity>)new N_NewsInfoDBO(dac).GetN_NewsInfoCollection(args);
                        
                    	
                    }
                    else
                    {
                        using(CommonScope scope = new CommonScope(dac))
                        {
                            array = (List<BelriFen.Obrenix.BusinessEntity.N_NewsInfoEntity>)new N_NewsInfoDBO(dac).GetN_NewsInfoCollection(args);
                            // Complete runs after the list has been read, so when no scope was
                            // supplied the whole query sits inside this one.
                            scope.Complete();
                      
                        }
    				}
                }

                return array;
            }
            catch (Exception ex)
            {
                // Query failures surface as CommonException at level enumException, the same as
                // every other method in this class.
                throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.enumException);
                
            }
		}
		#endregion Function GetN_NewsInfoCollection
		#endregion IN_NewsInfoService 成员
	}
}
