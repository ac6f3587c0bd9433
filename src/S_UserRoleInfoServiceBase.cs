/*
 * Provides the get, remove, insert, update and query operations for user-role records, each
 * creating a new S_UserRoleInfoDBO over the shared dac. When dac.Scope is null, the method opens a
 * CommonScope, runs the DBO call and calls Complete; if the call throws, Complete is skipped
 * before the scope is disposed. When a scope is already active, the call simply joins it. Every
 * exception is rethrown inside a CommonException at Exception level. Because the DBO is
 * S_UserRoleInfoDBO, inserts go through its InsertS_UserRoleInfoEntityForCode procedure on any
 * connection.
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
	///S_UserRoleInfo服务基类(S_UserRoleInfo的基类)
	/// </summary>
	public class S_UserRoleInfoServiceBase:BusinessObject, IS_UserRoleInfoServiceBase
	{

		#region 核心逻辑代码区

         /// <summary>
        /// 通过主键返回实体(S_UserRoleInfoEntity)
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public virtual S_UserRoleInfoEntity GetS_UserRoleInfoEntityByID(string entityID)
        {
            // The entity starts with only EntityID; the lookup fills the same object that is
            // returned.
            S_UserRoleInfoEntity item = new S_UserRoleInfoEntity();
            item.EntityID = entityID;
            return GetS_UserRoleInfoEntity(item);
        }
		/// <summary>
		///获取(S_UserRoleInfo)业务实体
        /// </summary>
		public virtual S_UserRoleInfoEntity GetS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
		{
			try
			{
				// No outer scope exists, so this call owns the scope and must complete it itself.
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new S_UserRoleInfoDBO(dac).GetS_UserRoleInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					// An outer scope is active, so there is no Complete here; that scope's owner
					// decides.
					new S_UserRoleInfoDBO(dac).GetS_UserRoleInfoEntity(item);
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
        ///实体的entityID由调用者传入(S_UserRoleInfo)
        /// </summary>
		public virtual void RemoveS_UserRoleInfoEntityByID(string entityID)
		{
            // Key-only entity handed to the entity-based remove, which picks the procedure by
            // connection type.
            S_UserRoleInfoEntity item = new S_UserRoleInfoEntity();
            item.EntityID = entityID;
            RemoveS_UserRoleInfoEntity(item);
        }

        /// <summary>
		///删除相关业务实体数据(S_UserRoleInfo)
		/// </summary>
		public virtual void RemoveS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						new S_UserRoleInfoDBO(dac).RemoveS_UserRoleInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new S_UserRoleInfoDBO(dac).RemoveS_UserRoleInfoEntity(item);					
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
		public virtual S_UserRoleInfoEntity InsertS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						// Resolves to the override in S_UserRoleInfoDBO, not to the base class's
						// connection-dependent procedure names.
						new S_UserRoleInfoDBO(dac).InsertS_UserRoleInfoEntity(item);
						scope.Complete();
						return item;
					}
				}
				else
				{
					new S_UserRoleInfoDBO(dac).InsertS_UserRoleInfoEntity(item);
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
		///更新相关业务实体数据(S_UserRoleInfo)
		/// </summary>
		public virtual void UpdateS_UserRoleInfoEntity(S_UserRoleInfoEntity item)
		{
			try
			{
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						// Update and remove return nothing, so any failure reaches the caller only
						// as a CommonException.
						new S_UserRoleInfoDBO(dac).UpdateS_UserRoleInfoEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new S_UserRoleInfoDBO(dac).UpdateS_UserRoleInfoEntity(item);					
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
		public virtual List<S_UserRoleInfoEntity> GetS_UserRoleInfoCollection(Dictionary<string, object> args)
		{
			try
			{
				// This initial list is discarded; the DBO result replaces it in both branches.
				List<S_UserRoleInfoEntity> collection=new List<S_UserRoleInfoEntity>();
				if(dac.Scope==null)
				{
					using(CommonScope scope=new CommonScope(dac))
					{
						collection=new S_UserRoleInfoDBO(dac).GetS_UserRoleInfoCollection(args);
						scope.Complete();
					}
				}
				else
				{
					collection=new S_UserRoleInfoDBO(dac).GetS_UserRoleInfoCollection(args);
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
		#endregion
	}
}
