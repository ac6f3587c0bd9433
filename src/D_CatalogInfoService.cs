using System;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;




namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// D_CatalogInfo的服务类
    /// 版 本 号：Version 1.0
    /// 功能描述：
    /// 	(1)构造函数
    /// 	(2)得到某个实体
    /// 	(3)删除某个实体
    /// 	(4)插入某个实体
    /// 	(5)修改某个实体
    /// 	(6)得到实体列表
    /// </summary>
    public class D_CatalogInfoService : D_CatalogInfoServiceBase, ID_CatalogInfoService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_CatalogInfoService()
        {
        }

        /// <summary>
		/// 服务类构造函数
		/// </summary>
		/// <param name="dac">数据库访问对象</param>
		public D_CatalogInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess, so the service always holds a data
            // access object after this constructor.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                // Sharing the caller's DataAccess also shares its open Scope, which is what lets
                // the service calls join an outer transaction.
                this.dac = dac;
            }
        }
    }
}
