/*
 * Gives callers the menu-list operations with scope and error handling around them. Each entity or
 * list method creates an S_MenuListDBO over the shared dac, so list queries pass through that
 * subclass's ParentID and ID rules. When dac.Scope is null the method opens a CommonScope, runs
 * the call and completes it; when a scope is already open it joins it and leaves completion to its
 * owner. Any exception is rethrown as a FATAL CommonException.
 */
using System;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class S_MenuListServiceBase:BusinessObject, IS_MenuListServiceBase
	{
		#region"扩展类S_MenuListService中基础方法（虚方法）"

		#region 根据ID取出实体

		///<summary>
		///获取指定ID的实体
		///在类S_MenuListServiceBase实现文件中添加如下代码，由系统生成。
		///</summary>
		///<param name="entityID">唯一标识一个S_MenuList的值</param> 
		///<returns>返回的是取得的数据实体类</returns>
		public virtual S_MenuListEntity GetS_MenuListEntityByID(string entityID)
		{
			// Returns the instance it hands down, filled in by the data layer rather than
			// replaced.
			S_MenuListEntity item = new S_MenuListEntity();
			item.EntityID = entityID;
			return this.GetS_MenuListEntity(item);
		}

		#endregion

		#region 根据实体类取得一个S_MenuList的实体类

		///<summary>
		///返回传入的实体。
		///在类S_MenuListServiceBase实现文件中添加如下代码，由系统生成。
		///</summary>
		///<param name="item">由调用方法赋值EntityID</param> 
		///<returns>返回的是取得的数据实体类</returns>
		public virtual S_MenuListEntity GetS_MenuListEntity(S_MenuListEntity item)
		{
			try
			{
				// A null Scope means no caller owns a unit of work, so this method opens one; if
				// the data call throws, Complete is never reached and the scope is disposed
				// without it.
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new S_MenuListDBO(dac).GetS_MenuListEntity(item);

						// Complete runs before the return, so the using block disposes a scope
						// that is already completed.
						scope.Complete();
						return item;
					}
				}
				else
				{
					// Inside a caller's scope nothing is completed here; the outer owner decides.
					new S_MenuListDBO(dac).GetS_MenuListEntity(item);
					return item;
				}

			}
			catch (Exception ex)
			{
				// Callers see CommonException instead of the original exception type, which is
				// passed in as the inner cause.
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.FATAL);
			}
		}

		#endregion

		#region 删除对应于实体EntityID的S_MenuList的对象

		///<summary>
		///根据EntityD删除S_MenuList的对象
		///在类S_MenuListServiceBase实现文件中添加如下代码，由系统生成。
		///</summary>
		///<param name="entityID">实体的EntityID</param> 
		public virtual void RemoveS_MenuListEntityByID(string entityID)
		{
			// Builds an entity holding only the id, so deletion by id and deletion by entity share
			// one path.
			S_MenuListEntity item = new S_MenuListEntity();
			item.EntityID = entityID;
			this.RemoveS_MenuListEntity(item);
		}

		///<summary>
		///删除对应于实体的一个S_MenuList的实体
		///在类S_MenuListServiceBase实现文件中添加如下代码，由系统生成。
		///</summary>
		///<param name="item">S_MenuList的实体</param> 
		public virtual void RemoveS_MenuListEntity(S_MenuListEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new S_MenuListDBO(dac).RemoveS_MenuListEntity(item);

						scope.Complete();
					}
				}
				else
				{
					new S_MenuListDBO(dac).RemoveS_MenuListEntity(item);
				}

			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.FATAL);
			}
		}

		#endregion

		#region 添加S_MenuList的实体

		///<summary>
		///添加一个S_MenuList的实体到数据库中
		///在类S_MenuListServiceBase实现文件中添加如下代码，由系统生成。
		///</summary>
		///<param name="item">S_MenuList的实体</param> 
		///<returns>返回的是该插入的实体(注:插入的实体如果数据库中有自增类型的字段,将会在实体中自动更新此字段的值）</returns>
		public virtual S_MenuListEntity InsertS_MenuListEntity(S_MenuListEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new S_MenuListDBO(dac).InsertS_MenuListEntity(item);

						scope.Complete();
						// The same instance is returned, carrying any value the insert wrote back
						// into it.
						return item;
					}
				}
				else
				{
					new S_MenuListDBO(dac).InsertS_MenuListEntity(item);
					return item;
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.FATAL);
			}
		}

		#endregion

		#region 修改S_MenuList的一个实体

		///<summary>
		///更新指定的S_MenuList实体
		///在类S_MenuListServiceBase实现文件中添加如下代码，由系统生成。
		///</summary>
		///<param name="item">S_MenuList的实体需要含有PrimaryKey的值</param> 
		public virtual void UpdateS_MenuListEntity(S_MenuListEntity item)
		{
			try
			{
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						new S_MenuListDBO(dac).UpdateS_MenuListEntity(item);
						scope.Complete();
					}
				}
				else
				{
					new S_MenuListDBO(dac).UpdateS_MenuListEntity(item);
				}
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.FATAL);
			}
		}
		#endregion

		#region 得到满足一定条件（参数：args）的S_MenuList的list

		///<summary>
		///在类S_MenuListServiceBase实现文件中添加如下代码，由系统生成。
		///返回满足一定条件(参数:args)，S_MenuList子列表，args中含有给存储过程传入的参数，
		///在传入参数前,应对存储过程: GetS_MenuListCollection的存储参数的构成熟悉。
		///</summary>
		///<param name="args"></param> 
		///<returns>子列表</returns>
		public virtual List<S_MenuListEntity> GetS_MenuListCollection(Dictionary<string, object> args)
		{
			try
			{
				// Both branches replace this empty list with the data layer's result, which is
				// null if the subclass's as-cast fails.
				List<S_MenuListEntity> list = new List<S_MenuListEntity>();
				if (dac.Scope == null)
				{
					using (CommonScope scope = new CommonScope(dac))
					{
						list = new S_MenuListDBO(dac).GetS_MenuListCollection(args);
						scope.Complete();
					}
				}
				else
				{
					list = new S_MenuListDBO(dac).GetS_MenuListCollection(args);
				}
				return list;
			}
			catch (Exception ex)
			{
				throw new CommonException(ex, CommonDeclare.EnumExceptionLevel.FATAL);
			}
		}
		#endregion

		#endregion
	}
}
