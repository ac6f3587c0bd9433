/*
 * A service class that only supplies constructors; when given a null DataAccess it creates a new
 * one, otherwise it keeps the caller's instance in the inherited dac field.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessInterface;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    public class C_BaseCatalogService : C_BaseCatalogServiceBase, IC_BaseCatalogService
    {
        public C_BaseCatalogService()
        {
        }
        public C_BaseCatalogService(BelriFen.FrameWork.DAService.DataAccess dac)
        {
            if ((dac == null))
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
