/*
 * Adds only constructors to D_DelayApplyServiceBase, choosing which DataAccess instance the
 * inherited members use.
 */
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_DelayApplyService:D_DelayApplyServiceBase,ID_DelayApplyService
    {
        public D_DelayApplyService()
        { }

        public D_DelayApplyService(BelriFen.FrameWork.DAService.DataAccess dac)
        {
            // A null argument falls back to a fresh DataAccess, so dac is set either way.
            if (dac == null)
            {
                this.dac = new BelriFen.FrameWork.DAService.DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
    }
}
