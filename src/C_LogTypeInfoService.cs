/*
 * Concrete log type service; its DataAccess constructor substitutes a new DataAccess when given
 * null, so dac is never null afterwards.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class C_LogTypeInfoService : C_LogTypeInfoServiceBase, IC_LogTypeInfoService
	{
		public C_LogTypeInfoService():base()
		{
		}
		public C_LogTypeInfoService(DataAccess dac):base()
		{
			if (dac == null) this.dac= new DataAccess();
			else this.dac = dac;
		}
	}
}
