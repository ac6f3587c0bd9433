/*
 * Company info service whose constructors choose the data access object that the inherited create,
 * read, update, delete and query methods use.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public partial class H_CompanyInfoService : H_CompanyInfoServiceBase, IH_CompanyInfoService
    {
        public H_CompanyInfoService()
        {

        }

        public H_CompanyInfoService(DataAccess dac)
        {
            // A null argument falls back to a new DataAccess, so the inherited methods still have
            // a dac to work with.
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
