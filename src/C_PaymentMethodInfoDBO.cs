/*
 * Concrete payment-method data-access class; the second constructor stores the given DataAccess in
 * the inherited dac field that every inherited operation reads.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_PaymentMethodInfoDBO : C_PaymentMethodInfoDBOBase
    {
        public C_PaymentMethodInfoDBO():base()
        {
        }

        public C_PaymentMethodInfoDBO(DataAccess dac):base()
        {
            this.dac = dac;
        }

    }
}
