/*
 * Data access for help-info records that overrides the generated base. Paged queries report their
 * total row count, and removal, update and insert each pass a fixed statement name to an inherited
 * helper. Non-paged queries fall through to the base behaviour.
 */
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Collections.Generic;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
public class H_HelpInfoDBO : H_HelpInfoDBOBase
{

	public H_HelpInfoDBO() {}


	public H_HelpInfoDBO(DataAccess dac)
	{
		this.dac = dac;
	}
#region 扩展代码

/// <summary>
/// 集合查询时，先查询总记录数的代码
///2011年9月13日
/// </summary>
/// <param name="args"></param>
/// <returns></returns>
public override List<H_HelpInfoEntity> GetH_HelpInfoCollection(Dictionary<string,object> args)
{
	H_HelpInfoEntity entity = new  H_HelpInfoEntity();
	string methodName = string.Empty;
	List<H_HelpInfoEntity> entitys = new List<H_HelpInfoEntity>();
	// The paging path needs args to also hold RecordCount and PageCount. Both are moved into
	// pageMsg and removed from the caller's dictionary, so that dictionary comes back changed.
	if (args.ContainsKey("PageIndex"))
	{
		var pageMsg = new Dictionary<string, object>();
		pageMsg.Add("RecordCount", args["RecordCount"]);
		pageMsg.Add("PageCount", args["PageCount"]);
		args.Remove("RecordCount");
		args.Remove("PageCount");

		methodName = "GetH_HelpInfoCollectionForPaging";

		entitys =(List<H_HelpInfoEntity>) this.GetAllBySP(methodName, entity, args, ref pageMsg);

		H_HelpInfoEntity recordCountEntity = new H_HelpInfoEntity();

		// After the ref call, the total is read from pageMsg and appended as one extra entity
		// whose Remark holds it. For example, 3 rows with a total of 42 give 4 items, the last
		// with Remark "42", so callers must strip that last item.
		recordCountEntity.Remark = pageMsg["RecordCount"].ToString();

		entitys.Add(recordCountEntity);

		return entitys;
	}
	else
	{
		return base.GetH_HelpInfoCollection(args);
	}

}

//逻辑删除已从通用方法出去

public override void RemoveH_HelpInfoEntity(H_HelpInfoEntity item)
{
    // Removal goes through the statement named here rather than the base class's own removal.
    this.RemoveByKey("DeleteH_HelpInfoEntityByUpdateIsDelFlag", item);
}



/// <summary>
/// 2011年10月25日
/// 更新选择性字段
/// </summary>
/// <param name="item"></param>
public override void  UpdateH_HelpInfoEntity(H_HelpInfoEntity item)
{
    base.UpdateByField("UpdateH_HelpInfoEntitySome", item);
}

/// <summary>
/// 2011年12月16日 替换code
/// </summary>
/// <param name="item"></param>
public override void InsertH_HelpInfoEntity(H_HelpInfoEntity item)
{
    Dictionary<string, object> args = new Dictionary<string,object>();

    base.InsertEntity("InsertH_HelpInfoEntityForCode", item);
}

#endregion

}
}
