//业务实体引用
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// 实体类E_CustomerPrivilegeInfo(客户权限信息表)的数据库操作类
	/// </summary>
	public class E_CustomerPrivilegeInfoDBO : E_CustomerPrivilegeInfoDBOBase
    {
        /// <summary>
        /// This constructor assigns no DataAccess, but the inherited data methods read dac.conn.
        /// </summary>
        public E_CustomerPrivilegeInfoDBO() 
        {
        }

        /// <summary>
        /// 带DataAccess参数的构造函数
        /// </summary>
        /// <param name="dac">DAS</param>
        public E_CustomerPrivilegeInfoDBO(BelriFen.FrameWork.DAService.DataAccess dac) 
        {
			// This connection decides whether each inherited method names the Oracle package
			// procedure or the plain one.
			this.dac = dac;
        }
    }
}
