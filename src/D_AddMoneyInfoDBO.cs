/*
 * Supplies the concrete add-money data object, which inherits the column mappings and the get,
 * remove, update and collection queries from D_AddMoneyInfoDBOBase and replaces only insertion.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
	/// <summary>
	/// D_AddMoneyInfoDBO类用于处理数据库的相关操作.
	/// </summary>
	public class D_AddMoneyInfoDBO : D_AddMoneyInfoDBOBase
	{
		#region 构造方法
		/// <summary>
		/// No DataAccess is assigned here, so an instance built this way has none of its own until
		/// something sets dac.
		/// </summary>
		public D_AddMoneyInfoDBO() 
		{	
		}
		/// <summary>
		/// D_AddMoneyInfoDBO类用于处理数据库的相关操作
		/// </summary>
		/// <param name="dac"></param>
		public D_AddMoneyInfoDBO( DataAccess dac): base()
		{
			// Every query method inherited from the base reads dac.conn, so the instance the
			// service passes in is the one whose connection and scope all calls share.
			this.dac = dac;
		}

        /// <summary>
        /// 新增一个加价信息实体
        /// </summary>
        /// <param name="item"></param>
        public override void InsertD_AddMoneyInfoEntity(D_AddMoneyInfoEntity item)
        {
            // 外部传入记录编码，格式化编码并赋值
            Dictionary<string, object> parametersKeyType = new Dictionary<string, object>();
            // The key-type dictionary carries one pair, MoneyCode with "1". It reaches
            // InsertEntity as its fourth argument, with null as the third.
            parametersKeyType.Add("MoneyCode","1");
            // Unlike the base insert, this override has no Oracle branch and always names the same
            // procedure, whatever the connection type.
            InsertEntity("InsertD_AddMoneyInfoEntityForCode", item, null, parametersKeyType);
        }

		#endregion
    }
}
