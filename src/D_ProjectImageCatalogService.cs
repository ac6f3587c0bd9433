/*
 * Concrete catalog service that binds the base service to a DataAccess; the one-argument
 * constructor substitutes a new DataAccess for null, while the parameterless one leaves dac unset.
 */
using System.Data.Common;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectImageCatalogService : D_ProjectImageCatalogServiceBase, ID_ProjectImageCatalogService
	{
		/// <summary>
		/// 默认构造函数.
		/// </summary>
		public D_ProjectImageCatalogService(){}
		
		public D_ProjectImageCatalogService(DataAccess dac)
		{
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
