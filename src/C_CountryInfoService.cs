/*
 * Concrete country service exposed through IC_CountryInfoService. All data operations are
 * inherited from C_CountryInfoServiceBase, and the constructors here only choose the DataAccess
 * those operations use.
 */
using System.Data.SqlClient;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    using BelriFen.FrameWork.Common;
    using BusinessEntity;
    using BusinessInterface;
    using BelriFen.FrameWork.DAService;

    /// <summary>
    /// C_CountryInfoService
    /// </summary>
    public class C_CountryInfoService:C_CountryInfoServiceBase, IC_CountryInfoService
    {
        /// <summary>
        /// 用的默认的数据访问对象初始化类的新实例。
        /// </summary>
        public C_CountryInfoService()
        {
        }

        /// <summary>
        /// 使用要使用的数据访问对象初始化类的新实例。
        /// </summary>
        /// <param name="dac">数据访问（DataAccess） 对象</param>
        public C_CountryInfoService(DataAccess dac)
        {
            // A null argument is replaced with a new default DataAccess, so this constructor never
            // leaves dac null.
            if (dac == null)
            {
                this.dac = new DataAccess();
                return;
            }
            this.dac = dac;
        }
    }
}
