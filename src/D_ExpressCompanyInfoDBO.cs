/*
 * Thin subclass of D_ExpressCompanyInfoDBOBase whose second constructor stores the given
 * DataAccess as is, with no null fallback.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_ExpressCompanyInfoDBO:D_ExpressCompanyInfoDBOBase
    {
        public D_ExpressCompanyInfoDBO()
        {
        }

        public D_ExpressCompanyInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
    }
}
