/*
 * Adds no operations of its own to F_ViceFundInfoServiceBase; it only chooses which DataAccess the
 * inherited methods will use.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    public class F_ViceFundInfoService : F_ViceFundInfoServiceBase ,IF_ViceFundInfoService
	{
		public F_ViceFundInfoService():base()
		{
		
		}
		public F_ViceFundInfoService(DataAccess dac)
		{
		    // Null is replaced by a new DataAccess, so inherited methods never see a null dac from
		    // this constructor.
		    if(dac==null )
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
