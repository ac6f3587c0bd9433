/*
 * Setting-record data-access object whose second constructor attaches a supplied DataAccess to the
 * inherited dac field.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_SettingInfoDBO: D_SettingInfoDBOBase
	{
		public D_SettingInfoDBO() : base()
		{
		}
		public D_SettingInfoDBO(DataAccess dac) : base()
		{
			this.dac = dac;
		}
	}
}
