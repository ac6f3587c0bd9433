/*
 * Binds the deposit-deal mappings and procedure calls inherited from its base to a caller-supplied
 * data-access object.
 */
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class F_DepositDealInfoDBO : F_DepositDealInfoDBOBase
	{
		public F_DepositDealInfoDBO()
		{
		}

		public F_DepositDealInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
	}
}
