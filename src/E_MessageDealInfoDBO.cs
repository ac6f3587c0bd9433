/*
 * Binds the message-deal data-access class to a caller-supplied DataAccess, or leaves dac
 * unassigned with the parameterless constructor.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class E_MessageDealInfoDBO : E_MessageDealInfoDBOBase
    {
        public E_MessageDealInfoDBO()
        {
        }
        public E_MessageDealInfoDBO(DataAccess dac)
        {
            this.dac = dac;
        }
    }
}
