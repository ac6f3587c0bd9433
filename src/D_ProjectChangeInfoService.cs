/*
 * Sets which DataAccess instance the project-change service uses; every data operation comes from
 * D_ProjectChangeInfoServiceBase, and this class only fills the dac field those operations read.
 */
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectChangeInfoService : D_ProjectChangeInfoServiceBase, ID_ProjectChangeInfoService
    {
		#region Construct

		/// <summary>
		/// D_ProjectChangeInfoService
		/// </summary>
		public D_ProjectChangeInfoService()
		{

		}

        /// <summary>
        /// D_ProjectChangeInfoService
        /// </summary>
        public D_ProjectChangeInfoService(DataAccess dac)
        {
            // A null argument is replaced with a new DataAccess, so base methods that read
            // this.dac.Scope never get a null dac from this constructor.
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
