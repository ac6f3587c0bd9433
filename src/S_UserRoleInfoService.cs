/*
 * Exposes the user-role operations inherited from S_UserRoleInfoServiceBase, adding only
 * constructors that bind it to a DataAccess.
 */
using System.Data.SqlClient;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    ///S_UserRoleInfo服务
    /// </summary>
    public class S_UserRoleInfoService : S_UserRoleInfoServiceBase, IS_UserRoleInfoService
    {
        #region 核心逻辑代码区
        public S_UserRoleInfoService()
        {
        }

        public S_UserRoleInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess rather than kept.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }


        #endregion

    }
}
