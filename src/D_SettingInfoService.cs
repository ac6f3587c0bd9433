/*
 * Concrete setting service exposed through ID_SettingInfoService, inheriting every operation from
 * D_SettingInfoServiceBase.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;


namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 服务类
	/// </summary>
	public class D_SettingInfoService:D_SettingInfoServiceBase, ID_SettingInfoService
	{ 
		public D_SettingInfoService()
            : base()
        {

        }
		public D_SettingInfoService(DataAccess dac)
            : base()
        {
            // A null argument is replaced with a new DataAccess, so dac is never null after this
            // constructor.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
                this.dac = dac;
        }
	}
}
