/*
 * Binds the payment info data object to the caller's DataAccess, storing it as given, even null;
 * mappings and database calls come from F_FundPaymentInfoDBOBase.
 */
using System.Data.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// F_FundPaymentInfo
	/// </summary>
	public class F_FundPaymentInfoDBO:F_FundPaymentInfoDBOBase
	{
		 
		/// <summary>
		/// 构造函数
		/// </summary>
        public F_FundPaymentInfoDBO()
		{
		}

        /// <summary>
		/// 构造函数
		/// </summary>
        public F_FundPaymentInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
		
	}
	
}
