/*
 * Thin DBO subclass with no behaviour of its own; the parameterless constructor leaves dac unset,
 * the other stores the supplied DataAccess.
 */
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
namespace BelriFen.Obrenix.BusinessImplement
{
    public class F_ViceFundInfoDBO : F_ViceFundInfoDBOBase
	{
		public F_ViceFundInfoDBO()
		{
		}
		public F_ViceFundInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
    }
}
