/*
 * Reads and writes message records by overriding the base data object: the list query gains a
 * paged mode when args contains "PageIndex", the update takes a different path when Remark is
 * filled, and insert always uses a single procedure name. The paged mode moves the count keys out
 * of args into output parameters, then appends the total row count to the result as one extra
 * entity.
 */
using System.Collections.Generic;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 消息任务
	/// </summary>
    public class E_MessageInfoDBO : E_MessageInfoDBOBase
	{
		#region 构造方法

		/// <summary>
		/// 构造
		/// </summary>
		public E_MessageInfoDBO() { }

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="dac"></param>
		public E_MessageInfoDBO(DataAccess dac)
		{
			// The base methods read dac.conn to choose between Oracle and other procedure names,
			// so an instance built with the parameterless constructor needs dac set before use.
			this.dac = dac;
		}

		#endregion

		#region 方法

		/// <summary>
		/// 重写列集
		/// </summary>
		/// <param name="args"></param>
		/// <returns></returns>
        public override List<E_MessageInfoEntity> GetE_MessageInfoCollection(Dictionary<string, object> args)
		{
			E_MessageInfoEntity item = new E_MessageInfoEntity();
			string procName = string.Empty;
            List<E_MessageInfoEntity> res = new List<E_MessageInfoEntity>();


			// Without "PageIndex" the plain list procedure is called.
			if (args.ContainsKey("PageIndex"))
			{
				Dictionary<string, object> outParams = new Dictionary<string, object>();
				// Both keys must be in args whenever PageIndex is, or the indexer throws
				// KeyNotFoundException. They are then removed so that they travel only as output
				// parameters.
				outParams.Add("RecordCount", args["RecordCount"]);
				outParams.Add("PageCount", args["PageCount"]);
				args.Remove("RecordCount");
				args.Remove("PageCount");
				// The procedure depends only on whether CustomerType is present, not on its value.
				if (args.ContainsKey("CustomerType"))
				{
					procName = "GetE_MessageInfoCollectionForPaging";
				}
				else
				{
					procName = "GetE_MessageInfoCollectionForPagingBack";
				}

				res = (List<E_MessageInfoEntity>)base.GetAllBySP(procName, item, args, ref outParams);
				var tpm = new E_MessageInfoEntity();
				// With 10 matching rows the caller gets 11 items, and the last one's Remark holds
				// the RecordCount text. PageCount is read back but not returned.
				tpm.Remark = outParams["RecordCount"].ToString();

				res.Add(tpm);
			}
			else
				res = base.GetE_MessageInfoCollection(args);
            return res;
		}

		/// <summary>
		/// 更新
		/// </summary>
		/// <param name="item"></param>
		public override void UpdateE_MessageInfoEntity(E_MessageInfoEntity item)
		{
			// If Remark is empty, the normal update runs. Otherwise Remark is set to null and sent
			// through another procedure, which is chosen without any connection-type check.
			if (string.IsNullOrEmpty(item.Remark))
			{
				base.UpdateE_MessageInfoEntity(item);
				return;
			}
			item.Remark = null;
			base.UpdateByKey("UpdateE_MessageInfoEntityContainNull", item);
		}

		/// <summary>
		/// 插入
		/// </summary>
		/// <param name="item"></param>
		public override void InsertE_MessageInfoEntity(E_MessageInfoEntity item)
		{
            // The procedure name is the same on every connection type, so the base's Oracle branch
            // is never reached through this class.
            base.InsertEntity("InsertE_MessageInfoEntityForCode", item);
		}


		#endregion
	}
}
