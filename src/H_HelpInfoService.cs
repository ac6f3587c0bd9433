/*
 * Help-info service that only adds constructors. Passing null to the DataAccess constructor makes
 * it create its own DataAccess instead.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class H_HelpInfoService : H_HelpInfoServiceBase, IH_HelpInfoService
	{
	#region Constructors

	public H_HelpInfoService() : base(){}

	public H_HelpInfoService(DataAccess dac)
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

	#endregion

	#region 扩展代码
	#endregion

	}
}
