/*
 * Concrete activity service whose DataAccess constructor substitutes a newly created DataAccess
 * when handed null.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    public class B_ActivityInfoService : B_ActivityInfoServiceBase, IB_ActivityInfoService
    {
        public B_ActivityInfoService() : base() { }

        public B_ActivityInfoService(DataAccess dac) : base() 
        {
            // Null input gets a fresh DataAccess, so this constructor never leaves dac null.
            if (dac == null)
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
