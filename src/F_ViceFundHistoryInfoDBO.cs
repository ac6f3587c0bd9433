/*
 * Binds a passed DataAccess instance to a new object, which the service layer builds afresh for
 * each data call.
 */
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
public class F_ViceFundHistoryInfoDBO : F_ViceFundHistoryInfoDBOBase
	{
		public F_ViceFundHistoryInfoDBO()
		{}

		public F_ViceFundHistoryInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}	
	}
}
