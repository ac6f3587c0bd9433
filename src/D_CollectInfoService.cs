using System;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;




namespace BelriFen.Obrenix.BusinessImplement
{
    ///<summary>
    /// D_CollectInfo的服务类
    /// 版 本 号：Version 1.0
    /// 功能描述：
    /// 	(1)构造函数
    /// 	(2)得到某个实体
    /// 	(3)删除某个实体
    /// 	(4)插入某个实体
    /// 	(5)修改某个实体
    /// 	(6)得到实体列表
    /// </summary>
    public class D_CollectInfoService : D_CollectInfoServiceBase, ID_CollectInfoService
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public D_CollectInfoService()
        {
        }

        /// <summary>
		/// 服务类构造函数
		/// </summary>
		/// <param name="dac">数据库访问对象</param>
		public D_CollectInfoService(DataAccess dac)
        {
            // A null argument is replaced by a new DataAccess, so the service always has a data
            // access object after this constructor.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                // Passing the caller's DataAccess lets these calls join its open Scope.
                this.dac = dac;
            }
        }
    }
}
