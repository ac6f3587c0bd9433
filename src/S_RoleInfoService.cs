/*
 * Role business service whose second constructor stores the supplied DataAccess or creates a new
 * one for null, so operations on an instance built that way run with a non-null dac.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// S_RoleInfo业务类
    /// </summary>
    public class S_RoleInfoService : S_RoleInfoServiceBase, IS_RoleInfoService
    {
        public S_RoleInfoService()
        {

        }
        public S_RoleInfoService(DataAccess dac)
        {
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
