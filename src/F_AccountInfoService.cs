/*
 * Concrete account-info service: it inherits every get, insert, update, remove and list operation
 * from its base class and adds only constructors that set the DataAccess those operations use.
 */
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class F_AccountInfoService : F_AccountInfoServiceBase,IF_AccountInfoService
    {
        public F_AccountInfoService() { }
        public F_AccountInfoService(DataAccess dac) {
            // A null argument is replaced by a new DataAccess, so the inherited methods never read
            // a null dac from this constructor.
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
