/*
 * Concrete design-institute service that adds only constructors to its base, choosing the
 * DataAccess object that every inherited operation runs on.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;
namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// <p>业务实体</p>
    /// </summary>
    public class E_DesignInstituteService : E_DesignInstituteServiceBase, IE_DesignInstituteService
    {
        public E_DesignInstituteService()
        {

        }

        public E_DesignInstituteService(DataAccess dac)
        {

            // A null argument gets a new DataAccess, so this constructor never leaves dac null.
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
