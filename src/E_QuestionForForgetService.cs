/*
 * Service entry point that holds the DataAccess every inherited call uses, building a new one when
 * none is given.
 */
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// 自定义问题库Service。
    /// 创建日期:2013-07-05 15:57:09
    /// </summary>
    public class E_QuestionForForgetService :E_QuestionForForgetServiceBase, IE_QuestionForForgetService
    {
        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public E_QuestionForForgetService()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dac">传入dataAccess</param>
        public E_QuestionForForgetService(DataAccess dac)
        {
            // A null argument is replaced with a new DataAccess, because every inherited method
            // reads dac.Scope first.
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
