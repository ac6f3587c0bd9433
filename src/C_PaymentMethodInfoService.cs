/*
 * Concrete payment-method service whose DataAccess constructor guarantees a dac: a null argument
 * is replaced by a new DataAccess, otherwise the given instance is kept and handed to each DBO the
 * inherited methods create.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_PaymentMethodInfoService : C_PaymentMethodInfoServiceBase, IC_PaymentMethodInfoService, IC_PaymentMethodInfoServiceBase
    {
        public C_PaymentMethodInfoService():base()
        {
        }

        public C_PaymentMethodInfoService(DataAccess dac):base()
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
