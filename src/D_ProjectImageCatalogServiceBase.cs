/*
 * Service layer for catalog records that wraps each data-access call in a unit of work. Every
 * method creates a fresh D_ProjectImageCatalogDBO over the shared dac. If dac has no Scope yet,
 * the method opens a CommonScope, runs the call and marks the scope Complete. Otherwise it runs
 * inside the caller's existing scope and leaves completion to that caller. Any exception is
 * rethrown as a CommonException at Error level, so callers handle one exception type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectImageCatalogServiceBase : BusinessObject, ID_ProjectImageCatalogServiceBase
	{

		#region Entity实体方法

		/// <summary>
		/// 根据提供的ID查询客户端图片目录实体, 返回D_ProjectImageCatalogEntity实体对象
		/// </summary>
		/// <param name="entityID">客户端图片目录ID</param>
		/// <returns>返回D_ProjectImageCatalogEntity对象</returns>
		public virtual D_ProjectImageCatalogEntity GetD_ProjectImageCatalogEntityByID(string entityID)
		{
			// The DBO fills the entity in place, so the object returned is this same instance.
			D_ProjectImageCatalogEntity item = new D_ProjectImageCatalogEntity();
			item.EntityID = entityID;
			return GetD_ProjectImageCatalogEntity(item);
		}

		/// <summary>
		/// 提供带有主键对象查询客户端图片目录实体，返回D_ProjectImageCatalogEntity实体对象.要求D_ProjectImageCatalogEntity中ID属性不为null.
		/// </summary>
		/// <param name="item">D_ProjectImageCatalogEntity对象</param>
		/// <returns>返回D_ProjectImageCatalogEntity对象</returns>
		public virtual D_ProjectImageCatalogEntity GetD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item)
		{
			try
			{
				// A null Scope means no outer unit of work, so this method opens and owns the
				// scope; a non-null Scope belongs to the caller, so no Complete call is made on
				// that path.
				if (dac.Scope == null)
				{
					using (CommonScope com = new CommonScope(dac))
					{
						new D_ProjectImageCatalogDBO(dac).GetD_ProjectImageCatalogEntity(item);
						// Complete runs only after the DBO call returns; if that call throws, the
						// using block disposes the scope without reaching Complete.
						com.Complete();
						return item;
					}
				}
				else
				{
					new D_ProjectImageCatalogDBO(dac).GetD_ProjectImageCatalogEntity(item);
					return item;
				}
			}
			catch (Exception e)
			{
				// The caught exception is passed into CommonException so its details travel with
				// the wrapper; the catch takes every Exception, including one that is already a
				// CommonException.
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Error); ;
			}
		}

        /// <summary>
        /// 根据提供的ID删除客户端图片目录实体.
        /// </summary>
        /// <param name="entityID">客户端图片目录ID</param>
        /// <returns></returns>
        public virtual void RemoveD_ProjectImageCatalogEntityByID(string entityID)
        {
            // Builds a key-only entity; entityID is not checked before the delete is sent.
            D_ProjectImageCatalogEntity item = new D_ProjectImageCatalogEntity();
            item.EntityID = entityID;
            RemoveD_ProjectImageCatalogEntity(item);
        }

		/// <summary>
		/// 提供带有主键对象删除客户端图片目录实体.要求D_ProjectImageCatalogEntity中ID属性不为null.
		/// </summary>
		/// <param name="item">D_ProjectImageCatalogEntity对象</param>
		/// <returns></returns>
		public virtual void RemoveD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope com = new CommonScope(dac))
					{
						new D_ProjectImageCatalogDBO(dac).RemoveD_ProjectImageCatalogEntity(item);
						com.Complete();
					}
				}
				else
				{
					new D_ProjectImageCatalogDBO(dac).RemoveD_ProjectImageCatalogEntity(item);
				}
			}
			catch (Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Error); ;
			}
		}

		/// <summary>
		/// 向数据库中插入给定的客户端图片目录实体, 并返回D_ProjectImageCatalogEntity.
		/// </summary>
		/// <param name="item">D_ProjectImageCatalogEntity对象</param>
		/// <returns>D_ProjectImageCatalogEntity</returns>
		public virtual D_ProjectImageCatalogEntity InsertD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope com = new CommonScope(dac))
					{
						new D_ProjectImageCatalogDBO(dac).InsertD_ProjectImageCatalogEntity(item);
						com.Complete();
						// Returns the caller's own item instance rather than a new object.
						return item;
					}
				}
				else
				{
					new D_ProjectImageCatalogDBO(dac).InsertD_ProjectImageCatalogEntity(item);
					return item;
				}
			}
			catch (Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Error); ;
			}
		}

		/// <summary>
		/// 更新数据库中的客户端图片目录实体.
		/// </summary>
		/// <param name="item">D_ProjectImageCatalogEntity对象</param>
		/// <returns></returns>
		public virtual void UpdateD_ProjectImageCatalogEntity(D_ProjectImageCatalogEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope com = new CommonScope(dac))
					{
						new D_ProjectImageCatalogDBO(dac).UpdateD_ProjectImageCatalogEntity(item);
						com.Complete();
					}
				}
				else
				{
					new D_ProjectImageCatalogDBO(dac).UpdateD_ProjectImageCatalogEntity(item);
				}
			}
			catch (Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Error); ;
			}
		}
		#endregion

		#region 集合实体方法
		/// <summary>
		/// 根据给定的条件查询客户端图片目录集合.
		/// </summary>
		/// <param name="args">Dictionary条件参数</param>
		/// <returns>返回List<D_ProjectImageCatalogEntity></returns>
		public virtual List<D_ProjectImageCatalogEntity> GetD_ProjectImageCatalogCollection(Dictionary<string, object> args)
		{
			try
			{
				// Starts as an empty list, but the DBO's return value replaces it, so the DBO's
				// list is what reaches the caller.
				List<D_ProjectImageCatalogEntity> listitem = new List<D_ProjectImageCatalogEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope com = new CommonScope(dac))
					{
						// The call goes through the subclass DBO, so args with a WorksID key take
						// the dedicated procedure instead of the provider-specific list query.
						listitem = new D_ProjectImageCatalogDBO(dac).GetD_ProjectImageCatalogCollection(args);
						com.Complete();
					}
				}
				else
				{
					listitem = new D_ProjectImageCatalogDBO(dac).GetD_ProjectImageCatalogCollection(args);
				}
				return listitem;
			}
			catch (Exception e)
			{
				throw new CommonException(e, CommonDeclare.EnumExceptionLevel.Error); ;
			}
		}
		#endregion
	}
}
