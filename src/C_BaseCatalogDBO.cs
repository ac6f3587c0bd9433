/*
 * Concrete DBO for the base catalog table. Its DataAccess constructor stores the given dac as is,
 * with no null fallback.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// 数据库层操作类:C_BaseCatalogDBO
    ///</summary>	
    public class C_BaseCatalogDBO : C_BaseCatalogDBOBase
    {

        public C_BaseCatalogDBO()
        {
        }

        public C_BaseCatalogDBO(DataAccess dac)
        {
            this.dac = dac;
        }


    }
}
