using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 自定义问题库DBO。
    /// 创建日期:2013-07-05 15:57:09
    /// </summary>
	public class E_QuestionForForgetDBO : E_QuestionForForgetDBOBase
	{
        /// <summary>
        /// 自定义问题库DBO。
        /// </summary>
		public E_QuestionForForgetDBO()
		{

		}
        /// <summary>
        /// 自定义问题库DBO。
        /// </summary>
        /// <param name="dac">DataAccess对象</param>
        public E_QuestionForForgetDBO(DataAccess dac)
        {
            // The DataAccess is shared with the caller, so this DBO runs on the caller's
            // connection and any scope already open on it.
            this.dac = dac;
        }
	}
}
