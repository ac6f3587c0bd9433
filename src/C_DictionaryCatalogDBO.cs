/*
 * Subclass of the generated catalog data-access base that adds constructors only; operations need
 * dac set, which the one-argument overload does.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.SqlClient;
using System.Data.OracleClient;
using BelriFen.FrameWork.Common;

namespace BelriFen.Obrenix.BusinessImplement
{
  public class C_DictionaryCatalogDBO : C_DictionaryCatalogDBOBase
  {
    public C_DictionaryCatalogDBO()
    {
    }

    public C_DictionaryCatalogDBO(DataAccess dac)
    {
      this.dac = dac;
    }

  }
}
