/*
 * Adds one catalog query to the base data access: when the arguments carry a WorksID key, a
 * dedicated stored procedure runs instead of the base lookup.
 */
using System.Collections.Generic;
using System.Data.OracleClient;
using System.Data.SqlClient;
using System.Data.Common;
using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectImageCatalogDBO : D_ProjectImageCatalogDBOBase
	{
		#region 自定义方法

		#region 实体数据方法
		public D_ProjectImageCatalogDBO()
		{
		}

		public D_ProjectImageCatalogDBO(DataAccess dac)
		{
			this.dac = dac;
		}

		public override List<D_ProjectImageCatalogEntity> GetD_ProjectImageCatalogCollection(Dictionary<string, object> args)
		{
			// Only the key's presence is checked, and this branch uses the same procedure name on
			// Oracle and SQL Server connections.
			if (args.ContainsKey("WorksID"))
			{
				D_ProjectImageCatalogEntity item = new D_ProjectImageCatalogEntity();
				return GetAllBySP("GetD_ProjectImageCatalogCountByWorksID", item,args); 
			}
			else
				return base.GetD_ProjectImageCatalogCollection(args);
		}
		#endregion
		#endregion
	}
}
