using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// the c_stateprovinceinfodbo class
    /// </summary>
    public class C_StateProvinceInfoDBO : C_StateProvinceInfoDBOBase
    {
        /// <summary>
        /// This constructor leaves the data access object unset; calls need one assigned before
        /// they run.
        /// </summary>
        public C_StateProvinceInfoDBO()
        {
        }

        /// <summary>
        /// initialize the data object with a data access object
        /// </summary>
        /// <param name="dac">the data access object</param>
        public C_StateProvinceInfoDBO(DataAccess dac)
        {
            // The service creates a new data object per call with its own data access object so
            // that work joins any open scope.
            this.dac = dac;
        }
    }
}
