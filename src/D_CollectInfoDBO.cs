using System;
using System.Data.SqlClient;
using System.Data.OracleClient;
using System.Web;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>    
    /// D_CollectInfo的数据库访问类。
    /// 版 本 号：Version 1.0
    /// 功能描述：
    /// 	(1)构造函数
    /// 	(2)参数映射数组
    /// </summary>
    public class D_CollectInfoDBO : D_CollectInfoDBOBase
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_CollectInfoDBO()
            : base()
        {
        }

        /// <summary>
        /// 指定的数据库访问对象构造函数
        /// </summary>
        /// <param name="dac">数据库访问对象</param>
        public D_CollectInfoDBO(DataAccess dac)
        {
            // The base constructor still runs before this line, so the mapping sets are built
            // before the given DataAccess is assigned.
            this.dac = dac;
        }


    }

}
