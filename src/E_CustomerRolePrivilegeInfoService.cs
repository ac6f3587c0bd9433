/*
 * Concrete service for customer role-privilege records: all data methods come from its base class.
 * Its dac-taking constructor replaces a null argument with a new DataAccess, while the
 * parameterless one sets nothing.
 */
using System.Transactions;
using System.Data.OracleClient;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_CustomerRolePrivilegeInfoService : E_CustomerRolePrivilegeInfoServiceBase, IE_CustomerRolePrivilegeInfoService
    {
        public E_CustomerRolePrivilegeInfoService() { }
        public E_CustomerRolePrivilegeInfoService(BelriFen.FrameWork.DAService.DataAccess dac)
        {
            if (dac == null)
            {
                this.dac = new BelriFen.FrameWork.DAService.DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
    }
}
