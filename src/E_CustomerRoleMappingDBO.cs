/* -------------------------------------------------------------------
 * 生成时间：2015/11/27 15:13:26
 * 本代码此文件命名前缀为 E 的数据对象表示系统重构后业务对象，
 * 主要用于企业版和集团版，注意代码命名空间归属。
 * 业务中心-- E_CustomerRoleMappingDBO.cs
 * -------------------------------------------------------------------*/
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_CustomerRoleMappingDBO的摘要说明。
    /// </summary>
    public class E_CustomerRoleMappingDBO : E_CustomerRoleMappingDBOBase
    {
        /// <summary>
        /// The parameterless constructor does not set dac itself, so whatever the base classes
        /// provide must already give it a connection before any query method runs.
        /// </summary>
        public E_CustomerRoleMappingDBO()
            : base()
        {
        }
        public E_CustomerRoleMappingDBO(DataAccess dac)
            : base()
        {
            // The service layer passes its own DataAccess here, so the DBO runs its stored
            // procedures on the same connection and scope as the calling service.
            this.dac = dac;
        }
    }
}
