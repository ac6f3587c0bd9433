/*
 * Concrete region-info service that adds only constructors to its base; the DataAccess constructor
 * substitutes a new DataAccess when given null, so it never leaves dac null.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{	
  /// <summary>
  /// <p>业务实体</p>
  /// </summary>
   public class E_DiquInfoService :  E_DiquInfoServiceBase , IE_DiquInfoService
    {

		public E_DiquInfoService()
        {

        }

		public E_DiquInfoService(DataAccess dac)
        {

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
