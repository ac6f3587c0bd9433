/*
 * Service entry point for delivery records, whose constructors choose the DataAccess shared by all
 * inherited operations.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_ProjectDeliverInfoService
    /// </summary>
    public class D_ProjectDeliverInfoService : D_ProjectDeliverInfoServiceBase, ID_ProjectDeliverInfoService
    {
        public D_ProjectDeliverInfoService()
        {

        }

        public D_ProjectDeliverInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess, so dac is always set on this
            // constructor path.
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
