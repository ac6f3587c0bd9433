/*
 * Service-layer wrappers that run each role-menu permission operation through a new
 * S_RolePurviewInfoDBO sharing this object's dac, so the derived overrides for paging, comma-list
 * insert and delete by role apply here. Each method opens its own CommonScope only when dac.Scope
 * is null, and calls Complete after the DBO call returns. When a scope already exists, the call
 * joins it and leaves completion to that scope's owner. Any exception is wrapped in a
 * CommonException at Error level.
 */
using System;
using System.Collections.Generic;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessImplement;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class S_RolePurviewInfoServiceBase : BusinessObject,IS_RolePurviewInfoServiceBase
	{
		#region 方法实现

		#region GetS_RolePurviewInfoEntity
		/// <summary>
		/// 根据实体ID得到实体
		/// </summary>
		/// <param name="entityID">实体键ID</param>
		/// <returns>返回填充好的实体</returns>
		public virtual S_RolePurviewInfoEntity GetS_RolePurviewInfoEntityByID(string entityID)
		{
			S_RolePurviewInfoEntity entity = new S_RolePurviewInfoEntity();
			entity.EntityID = entityID;
			// Returns the very instance built here, after the get path has filled it.
			return GetS_RolePurviewInfoEntity( entity) ;
		}

		/// <summary>
		/// 根据实体传入条件得到实体
		/// </summary>
		/// <param name="item">实体</param>
		/// <returns>返回填充好的实体</returns>
		public virtual S_RolePurviewInfoEntity GetS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
		{
			try
			{
			// With no ambient scope this call owns one. Complete is skipped if the DBO call
			// throws, because the throw leaves the using block first.
			if (dac.Scope == null)
			{
				using(CommonScope scope = new CommonScope(dac))
				{
					S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
					dbo.GetS_RolePurviewInfoEntity( item);	
					scope.Complete();
				}
			}
			else
			{
		    	S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
				dbo.GetS_RolePurviewInfoEntity( item);	
			}
			
			// item is returned as passed, since the DBO filled it in place.
			return item;
			}
		   catch (Exception ex)
            {
		 throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
		 }
		}
		#endregion


		#region RemoveS_RolePurviewInfoEntity
		/// <summary>
		/// 根据实体ID删除实体
		/// </summary>
		/// <param name="entityID">实体ID</param>
		public virtual void RemoveS_RolePurviewInfoEntityByID(string entityID)
		{
			S_RolePurviewInfoEntity entity = new S_RolePurviewInfoEntity();
			entity.EntityID = entityID;
			// This goes through the virtual remove, so the DBO's SetID check still chooses between
			// delete by key and delete by role.
			RemoveS_RolePurviewInfoEntity( entity );
		}

		/// <summary>
		/// 根据一个带有删除条件的实体删除相应数据表中的一条记录
		/// </summary>
		public virtual void RemoveS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
		{
			try
			{
			if (dac.Scope == null )
			{
				using(CommonScope scope = new CommonScope(dac))
				{
					S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
					dbo.RemoveS_RolePurviewInfoEntity( item);
					scope.Complete();
				}
			}
			else
			{
				S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
				dbo.RemoveS_RolePurviewInfoEntity( item);
			}
			}
		   catch (Exception ex)
            {
		 throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
		 }
		}
		#endregion


		#region InsertS_RolePurviewInfoEntity
		/// <summary>
		/// 为实体增加相应表的记录
		/// </summary>
		public virtual S_RolePurviewInfoEntity InsertS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
		{
			try
			{
			if (dac.Scope == null)
			{
				using(CommonScope scope = new CommonScope(dac))
				{
					S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
					// A non-null Remark makes the DBO expand it into one row per menu ID instead
					// of inserting item itself.
					dbo.InsertS_RolePurviewInfoEntity( item);
					scope.Complete();
				}
			}
			else
			{
				S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
				dbo.InsertS_RolePurviewInfoEntity( item);
			}
			
			// item is returned unchanged by this code, even when the comma-list path inserted
			// other entities in its place.
			return item;
			}
		   catch (Exception ex)
            {
		 throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
		 }
		}
		#endregion

		#region UpdateS_RolePurviewInfoEntity
		/// <summary>
		/// 根据传入的实体来更新相应记录，entity的属性名应该和表的列名相同
		/// </summary>
		public virtual void UpdateS_RolePurviewInfoEntity(S_RolePurviewInfoEntity item)
		{
			try
			{
			if (dac.Scope == null )
			{
				using(CommonScope scope = new CommonScope(dac))
				{
					S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
					// This always reaches the DBO's field-based update, whatever the connection
					// type.
					dbo.UpdateS_RolePurviewInfoEntity( item);
					scope.Complete();
				}
			}
			else
			{
				S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
				dbo.UpdateS_RolePurviewInfoEntity( item);
			}
			}
		   catch (Exception ex)
            {
		 throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
		 }
		}
		#endregion

		#region GetS_RolePurviewInfoCollection

		/// <summary>
		/// 根据传入的参数查询符合该条件的实体对象集合到List里，
		/// </summary>
		public virtual List<S_RolePurviewInfoEntity> GetS_RolePurviewInfoCollection(Dictionary<string,object> args)
		{
			try
			{
			List<S_RolePurviewInfoEntity> list = new List<S_RolePurviewInfoEntity>();
			
			if (dac.Scope == null )
			{
				using(CommonScope scope = new CommonScope(dac))
				{
					S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
					// When args holds PageIndex, the list ends with an extra item holding the
					// record count in Remark.
					list = dbo.GetS_RolePurviewInfoCollection(args) ;
					scope.Complete();
				}
			}
			else
			{
				S_RolePurviewInfoDBO dbo = new S_RolePurviewInfoDBO(dac);
				list = dbo.GetS_RolePurviewInfoCollection(args) ;
			}
			return list;
			}
		    catch (Exception ex)
            {
		 throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.Error);
		 }
		}

		#endregion

	
		#endregion

	}
}
