/*
 * Service that ties the project-image-opinion business interfaces to the shared base
 * implementation; its constructors only choose which DataAccess every inherited operation uses.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessInterface;
    using System;
    
    public class D_ProjectImageOpinionService : D_ProjectImageOpinionServiceBase, ID_ProjectImageOpinionService, ID_ProjectImageOpinionServiceBase, IBusinessService, IDisposable
    {
        public D_ProjectImageOpinionService()
        {
        }
        
        public D_ProjectImageOpinionService(DataAccess dac)
        {
            // A null argument falls back to a new DataAccess, never leaving dac unset.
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
