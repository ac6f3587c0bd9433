/*
 * Concrete log type DBO; its DataAccess constructor sets dac, which every inherited data method
 * reads.
 */
using System.Data.SqlTypes;

using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class C_LogTypeInfoDBO : C_LogTypeInfoDBOBase
	{
		public C_LogTypeInfoDBO() : base()
		{
		}
		public C_LogTypeInfoDBO(DataAccess dac) : base()
		{
			this.dac = dac;
		}
	}
}
