using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_LoginInfoDBO 
	/// 实体对象：登录信息
    /// </summary>
    public class E_LoginInfoDBO 
        : E_LoginInfoDBOBase
    {
        #region Construct

        /// <summary>
        /// This leaves dac to whatever the base class provides.
        /// </summary>
        public E_LoginInfoDBO()
        { }

		/// <summary>
		/// Binds to the caller's DataAccess, so its connection and scope are shared with the
		/// caller.
		/// </summary>
		public E_LoginInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
        #endregion Construct
    }//End of Class
}//End of Namespace
