/*
 * Order-info service that adds only constructors; passing null to the DataAccess constructor makes
 * it create its own DataAccess.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_OrderInfoService : D_OrderInfoServiceBase, ID_OrderInfoService
    {
        public D_OrderInfoService() { }
        public D_OrderInfoService(DataAccess dac)
        {
            if (dac == null)
                this.dac = new DataAccess();
            else
                this.dac = dac;
        }
    }
}
