/*
 * Customer-info service whose constructor picks the DataAccess that the inherited scoped
 * operations run on.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
	using BelriFen.FrameWork.Common;
	using BelriFen.FrameWork.DAService;

	using BelriFen.Obrenix.BusinessInterface;
    using BelriFen.Obrenix.BusinessEntity;

	/// <summary>
	/// E_CustomerInfoService 的摘要描述。
	/// </summary>
	public class E_CustomerInfoService : E_CustomerInfoServiceBase, IE_CustomerInfoService
	{
		public E_CustomerInfoService()
		{
		}

		public E_CustomerInfoService(DataAccess dac)
		{
			// A null argument means no shared access, so a new DataAccess is created instead of
			// sharing the caller's.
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
