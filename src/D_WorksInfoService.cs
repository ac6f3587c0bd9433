/*
 * Gives the works-record service a DataAccess, creating a new one when null is passed; every data
 * operation comes from the inherited base class.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class D_WorksInfoService : D_WorksInfoServiceBase, ID_WorksInfoService
    {
	#region Construction
        public D_WorksInfoService()
            : base()
        {
        }
        public D_WorksInfoService(DataAccess dac)
        {
            // A null argument gets a fresh DataAccess, since the base methods read dac.Scope.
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
