/*
 * Inherits all express company operations from D_ExpressCompanyInfoServiceBase and only sets the
 * DataAccess they use.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ExpressCompanyInfoService:D_ExpressCompanyInfoServiceBase,ID_ExpressCompanyInfoService
    {
        public D_ExpressCompanyInfoService()
        {
        }

        public D_ExpressCompanyInfoService(DataAccess dac)
        {
            // A null argument yields a new DataAccess, because every inherited method reads
            // dac.Scope.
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
