/*
 * Service entry point for log records that adds a constructor choosing its data access object; all
 * operations come from S_LogInfoServiceBase.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
    using BelriFen.FrameWork.DAService;
    using BelriFen.FrameWork.Common;
    using BelriFen.Obrenix.BusinessInterface;
    /// <summary>
    /// S_LogInfoService
    /// </summary>
    public class S_LogInfoService:S_LogInfoServiceBase,IS_LogInfoService
    {
        #region constructor
        /// <summary>
        /// S_LogInfoService
        /// </summary>
        public S_LogInfoService()
            : base()
        { }

        /// <summary>
        /// A null argument gets a fresh DataAccess, so this constructor never leaves dac null.
        /// </summary>
        public S_LogInfoService(DataAccess dac)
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
        #endregion constructor
    }
}
