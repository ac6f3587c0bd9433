/*
 * Adds two constructors to the inherited privilege-info service, letting a caller either share an
 * existing DataAccess or have one created.
 */
using BelriFen.FrameWork.DAService;

//业务实体
using BelriFen.Obrenix.BusinessEntity;
//业务接口引用
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_CustomerPrivilegeInfoService
    /// </summary>	
    public class E_CustomerPrivilegeInfoService : E_CustomerPrivilegeInfoServiceBase, IE_CustomerPrivilegeInfoService
    {
        #region E_CustomerPrivilegeInfo自定义业务代码

        public E_CustomerPrivilegeInfoService()
            : base()
        { 
        }

        public E_CustomerPrivilegeInfoService(DataAccess dac)
        {
            // A null argument gets a new DataAccess, so the inherited methods, which read
            // dac.Scope, never receive a null dac from this constructor.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }
        #endregion E_CustomerPrivilegeInfo自定义业务代码
    }

}
