using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// the c_stateprovinceinfoservice class
    /// </summary>
    public class C_StateProvinceInfoService : C_StateProvinceInfoServiceBase, IC_StateProvinceInfoService
    {
        public C_StateProvinceInfoService()
        {
        }

        /// <summary>
        /// initialize the service with a data access object
        /// </summary>
        /// <param name="dac">the data access object</param> 
        public C_StateProvinceInfoService(DataAccess dac)
        {
            // A null argument yields a new DataAccess, so the service always has one to use.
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
