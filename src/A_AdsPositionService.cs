/*
 * Concrete ad-position service that takes every operation from A_AdsPositionServiceBase. Its
 * DataAccess constructor falls back to a new DataAccess when given null, so services built through
 * it always have a dac for the base methods.
 */
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Data.Common;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class A_AdsPositionService : A_AdsPositionServiceBase, IA_AdsPositionService
	{
		public A_AdsPositionService() 
		{
		}
		
		public A_AdsPositionService(DataAccess dac)
		{
			if(dac == null)
			{
				this.dac = new DataAccess();
			}
			else
			{
				this.dac = dac;
			}
		}
	}
}
