/*
 * Adds two constructors to D_ProjectCommentHistoryDBOBase; the one taking a DataAccess stores it
 * in dac, which every base method reads to choose Oracle or other routine names.
 */
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectCommentHistoryDBO: D_ProjectCommentHistoryDBOBase
	{
		public D_ProjectCommentHistoryDBO():base()
		{
		}

		public D_ProjectCommentHistoryDBO(DataAccess dac):base()
		{
			this.dac = dac;
        }
	}
}
