/*
 * Binds the organization data-access object to a caller-supplied DataAccess, so its inherited
 * operations run on that shared connection and scope.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;


namespace BelriFen.Obrenix.BusinessImplement 
{
    public class F_PayOrganizationInfoDBO : F_PayOrganizationInfoDBOBase
    {
        public F_PayOrganizationInfoDBO() : base() { }


        public F_PayOrganizationInfoDBO(DataAccess dac)
            : base()
        {
            this.dac = dac;
        }


    } 
} 
