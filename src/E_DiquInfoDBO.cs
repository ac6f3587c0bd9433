/*
 * Region-info data object whose collection query replaces the base's provider-dependent choice
 * with one fixed procedure name for every connection type.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{	
  /// <summary>
  /// <p>业务实体</p>
  /// </summary>
  public class E_DiquInfoDBO : E_DiquInfoDBOBase
  {
		public E_DiquInfoDBO(){}
		/// <summary>
		/// Stores the caller's dac unchanged; the provider checks in the base read its conn.
		/// </summary>
		public E_DiquInfoDBO(DataAccess dac)
		{
		   this.dac = dac;
		}
        public override List<E_DiquInfoEntity> GetE_DiquInfoCollection(Dictionary<string, object> args)
        {
            E_DiquInfoEntity item = new E_DiquInfoEntity();
            return (List<E_DiquInfoEntity>)this.GetAllBySP("GetE_DiquInfoCollectionAny", item, args);
        }
      }
}
