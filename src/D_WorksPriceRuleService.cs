/*
 * Lets the works price rule service be built around a given DataAccess, or around a new one when
 * none is passed. All query and change methods come from its base class.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface ;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_WorksPriceRuleService
        : D_WorksPriceRuleServiceBase
        , ID_WorksPriceRuleService
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public D_WorksPriceRuleService()
        {}

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="dac">DataAccess 对象。</param>
        public D_WorksPriceRuleService(DataAccess dac)
        {
            // A null argument falls back to a new DataAccess, so this constructor always leaves
            // dac set.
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
