/*
 * DBO for H_CompanyInfo that keeps the base class's mappings and provider-switched procedures but
 * redirects lookup and update to named field-based calls.
 */
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    //H_CompanyInfo DBO实现
    public class H_CompanyInfoDBO : H_CompanyInfoDBOBase
    {
		//初始化构造
        public H_CompanyInfoDBO()
        {
        }
		public H_CompanyInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
		
		/// <summary>
        /// 获取H_CompanyInfo
        /// </summary>
        /// <param name="item">H_CompanyInfo</param>
		public override void GetH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
			// This overrides the base key lookup, so GetH_CompanyInfoEntityByID in the base also
			// ends up here.
			base.GetByField("GetH_CompanyInfoEntityByInfoCode", item);
		}

		/// <summary>
        /// 更新H_CompanyInfo
        /// </summary>
        /// <param name="item">H_CompanyInfo</param>
        public override void UpdateH_CompanyInfoEntity(H_CompanyInfoEntity item)
        {
			base.GetByField("UpdateH_CompanyInfoEntitySome", item);
        }
    }
}
