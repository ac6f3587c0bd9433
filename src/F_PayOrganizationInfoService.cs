/*
 * Builds the organization service around a DataAccess, and creates a fresh one when the caller
 * passes null.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;


namespace BelriFen.Obrenix.BusinessImplement 
{
    public class F_PayOrganizationInfoService: F_PayOrganizationInfoServiceBase, IF_PayOrganizationInfoService
    {
        public F_PayOrganizationInfoService() : base() { }


        public F_PayOrganizationInfoService(DataAccess dac): base ()
        {
            // A null argument falls back to a new DataAccess, so later calls still have a dac on
            // which to read Scope.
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
