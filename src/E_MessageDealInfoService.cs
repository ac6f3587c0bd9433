/*
 * Wires a DataAccess into the inherited message-deal service operations; passing null creates a
 * new DataAccess, while the parameterless constructor assigns none here.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_MessageDealInfoService : E_MessageDealInfoServiceBase, IE_MessageDealInfoService
    {
        public E_MessageDealInfoService()
        {
        }
        public E_MessageDealInfoService(DataAccess dac)
        {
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
