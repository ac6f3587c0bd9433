/*
 * Concrete service for D_WorksDetailDealInfo records: it inherits all get, insert, update, remove
 * and query logic from D_WorksDetailDealInfoServiceBase and adds only constructors that choose the
 * DataAccess those inherited methods work on.
 */
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// D_WorksDetailDealInfoService
	/// </summary>
	public class D_WorksDetailDealInfoService : D_WorksDetailDealInfoServiceBase,ID_WorksDetailDealInfoService
	{
        #region 构造函数

        /// <summary>
        /// 无参数构造函数。
        /// </summary>
        public D_WorksDetailDealInfoService()
        { }

        /// <summary>
        /// 有参数构造函数。
        /// </summary>
        /// <param name="dac">DataAccess数据访问类。</param>
        public D_WorksDetailDealInfoService(DataAccess dac)
        {
            // A null dac is replaced with a new DataAccess, so after this constructor the
            // inherited methods, which read this.dac.Scope, have an instance to use.
            if (dac == null)
                this.dac = new DataAccess();
            else
                this.dac = dac;
		}

        #endregion
	}
}
