/* -------------------------------------------------------------------
 * 生成时间：2015/11/27 15:13:30
 * 本代码此文件命名前缀为 E 的数据对象表示系统重构后业务对象，
 * 主要用于企业版和集团版，注意代码命名空间归属。
 * 业务中心-- E_CustomerRoleMappingService.cs
 * -------------------------------------------------------------------*/
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// E_CustomerRoleMappingService的摘要说明。
	/// </summary>
	public class E_CustomerRoleMappingService : E_CustomerRoleMappingServiceBase, IE_CustomerRoleMappingService
	{
        /// <summary>
        /// This constructor leaves dac to the BusinessObject base class, so the scope checks in the
        /// base methods depend on that base providing a DataAccess.
        /// </summary>
        public E_CustomerRoleMappingService()
            : base()
        {
        }
        /// <summary>
        /// 业务构造函数
        /// </summary>
        public E_CustomerRoleMappingService(DataAccess dac)
            : base()
        {
            // A null argument is replaced with a fresh DataAccess, so a service built through this
            // constructor always has one to pass to the DBO.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                // Sharing the caller's DataAccess lets this service see the caller's Scope, and
                // that decides whether the base methods open a scope of their own.
                this.dac = dac;
            }
        }
	}
}
