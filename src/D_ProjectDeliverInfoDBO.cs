/*
 * Data-access class for delivery records; the constructor taking a DataAccess binds every
 * inherited call to that connection.
 */
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.FrameWork.DAService;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// D_ProjectDeliverInfoDBO
    /// </summary>
    public class D_ProjectDeliverInfoDBO : D_ProjectDeliverInfoDBOBase
    {
     	public D_ProjectDeliverInfoDBO()
		{

		}

		public D_ProjectDeliverInfoDBO(DataAccess dac)
		{
			this.dac = dac;
		}
    }
}
