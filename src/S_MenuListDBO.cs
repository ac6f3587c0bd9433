/*
 * Narrows menu-list queries by the keys in args: ParentID wins over ID, each picks its own stored
 * procedure, and anything else goes to the base lookup that switches on provider.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class S_MenuListDBO:S_MenuListDBOBase
	{
		public S_MenuListDBO():base()
		{}

		public S_MenuListDBO(DataAccess dac)
		{
			this.dac = dac;
		}

		#region"S_MenuList的扩展方法（虚方法）"

		#region 取得S_MenuList的实体的列表

		///<summary>
		///在类S_MenuListDBO实现文件中添加如下代码：
		///返回满足一定条件(参数:args)，S_MenuList的一个子列表
		///</summary>
		///<param name="args"></param> 
		///<returns>返回满足条件的S_MenuList的一个子列表</returns>
		public override List<S_MenuListEntity> GetS_MenuListCollection(Dictionary<string, object> args)
		{
			// 通过进入系统权限ParentID获取对应的系统菜单列表
			S_MenuListEntity item = new S_MenuListEntity();
			string spName = string.Empty;
			List<S_MenuListEntity> list = new List<S_MenuListEntity>();

			// These two procedures are used whatever the connection type, and a dictionary holding
			// both keys takes the ParentID path.
			if (args.ContainsKey("ParentID")) {
				spName = "GetS_MenuListByParentID";
				list = (List<S_MenuListEntity>)base.GetAllBySP(spName, item, args);
				return list;
			}
			else if (args.ContainsKey("ID")) {
				// Unlike the cast above, as yields null instead of throwing when the result is not
				// a List.
				list = base.GetAllBySP("GetS_MenuListCollectionForRecursion", item, args) as List<S_MenuListEntity>;
				return list;
			}

			return base.GetS_MenuListCollection(args);
		}

		#endregion

		#endregion

	}
}
