/*
 * Provides the get, remove, insert, update and query operations for user records, each delegating
 * to a new S_UserInfoDBO built on the shared dac. Every operation first checks dac.Scope. With
 * none, it opens a CommonScope, does the work and calls Complete, so a throwing DBO call skips
 * Complete before the scope is disposed. With a scope already active, it runs inside that outer
 * scope and leaves completion to it. Any exception, including one from Complete, is rethrown
 * wrapped in CommonException at Exception level. The ByID variants only build an entity holding
 * the key and call the entity-based method.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	///S_UserInfo服务基类(S_UserInfo的基类)
	/// </summary>
	public class S_UserInfoServiceBase:BusinessObject, IS_UserInfoServiceBase
	{
         /// <summary>
        /// 通过主键返回实体(S_UserInfoEntity)
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
		public virtual S_UserInfoEntity GetS_UserInfoEntityByID(string entityID)
		{
			// Only EntityID is set. GetS_UserInfoEntity fills this same instance and returns it,
			// so the other fields come from the DBO lookup.
			S_UserInfoEntity item = new S_UserInfoEntity();
			item.EntityID = entityID;
			return GetS_UserInfoEntity(item);
		}

		/// <summary>
		///获取(S_UserInfo)业务实体
        /// </summary>
		public virtual S_UserInfoEntity GetS_UserInfoEntity(S_UserInfoEntity item)
		{
			try
			{
				// Null means no caller-owned scope exists, so this method owns one for its single
				// DBO call.
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new S_UserInfoDBO(dac).GetS_UserInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new S_UserInfoDBO(dac).GetS_UserInfoEntity(item);
					return item;
				}
			}
			catch(System.Exception ee)
			{
				throw new CommonException(ee,CommonDeclare.EnumExceptionLevel.Exception);
			}
			finally
			{
			}
		}
		
		/// <summary>
		///删除数据库中相关记录
        ///实体的entityID由调用者传入(S_UserInfo)
        /// </summary>
		public virtual void RemoveS_UserInfoEntityByID(string entityID)
		{
            // The entity carries only the key, which is all the remove path is given.
            S_UserInfoEntity item = new S_UserInfoEntity();
            item.EntityID = entityID;
            RemoveS_UserInfoEntity(item);
        }

        /// <summary>
		///删除相关业务实体数据(S_UserInfo)
		/// </summary>
		public virtual void RemoveS_UserInfoEntity(S_UserInfoEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new S_UserInfoDBO(dac).RemoveS_UserInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new S_UserInfoDBO(dac).RemoveS_UserInfoEntity(item);					
				}
			}
			catch(System.Exception ee)
			{
				throw new CommonException(ee,CommonDeclare.EnumExceptionLevel.Exception);
			}
			finally
			{
			}
        }
		
		/// <summary>
		///插入相关业务实体数据
        ///实体的entityID被提前获得
		/// </summary>
		public virtual S_UserInfoEntity InsertS_UserInfoEntity(S_UserInfoEntity item)
		{
			// Overridden in S_UserInfoService, which also writes a user-role row when Remark holds
			// a role ID.
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new S_UserInfoDBO(dac).InsertS_UserInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new S_UserInfoDBO(dac).InsertS_UserInfoEntity(item);
					return item;
				}
			}
			catch(System.Exception ee)
			{
				throw new CommonException(ee,CommonDeclare.EnumExceptionLevel.Exception);
			}
			finally
			{
			}
        }
		
		/// <summary>
		///更新相关业务实体数据(S_UserInfo)
		/// </summary>
		public virtual void UpdateS_UserInfoEntity(S_UserInfoEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new S_UserInfoDBO(dac).UpdateS_UserInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new S_UserInfoDBO(dac).UpdateS_UserInfoEntity(item);					
				}
			}
			catch(System.Exception ee)
			{
				throw new CommonException(ee,CommonDeclare.EnumExceptionLevel.Exception);
			}
			finally
			{
			}
        }

        /// <summary>
        /// 获得查询集合据
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
		public virtual List<S_UserInfoEntity> GetS_UserInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				// This empty list is replaced by whatever the DBO returns in either branch.
				List<S_UserInfoEntity> collection=new List<S_UserInfoEntity>();
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						collection=new S_UserInfoDBO(dac).GetS_UserInfoCollection(args);
						scope.Complete();
					}
				}
				else
				{
					collection=new S_UserInfoDBO(dac).GetS_UserInfoCollection(args);
				}
				return collection;
			}
			catch(System.Exception ee)
			{
				throw new CommonException(ee,CommonDeclare.EnumExceptionLevel.Exception);
			}
			finally
			{
			}
		}

    }
}
