/*
 * Concrete A_JoinActivity data class that takes every mapping and data method from
 * A_JoinActivityDBOBase and adds only constructors.
 */
using System.Data.OracleClient;
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// A_JoinActivity数据类
    /// 文件名：A_JoinActivityDBO.cs
    /// 功能描述：数据类。
    /// </summary>
    public class A_JoinActivityDBO : A_JoinActivityDBOBase
    {
        #region 构造函数
        /// <summary>
        /// 构造函数。
        /// </summary>
        public A_JoinActivityDBO()
            : base()
        {
        }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public A_JoinActivityDBO(DataAccess dac)
            : base()
        {
            // The base constructor has already built the mappings. This stores the caller's
            // DataAccess so that the data methods run on its connection.
            this.dac = dac;
        }
        #endregion
    }
}
