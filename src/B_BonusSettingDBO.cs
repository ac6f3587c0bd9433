/*
 * Sends bonus setting updates down one of two paths: an empty Remark uses the base update, and a
 * non-empty Remark is cleared first and then written under a separate update key.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using System.Data.SqlClient;
using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// B_BonusSetting数据操作类
    /// </summary>
    public class B_BonusSettingDBO : B_BonusSettingDBOBase
    {
        /// <summary>
		/// B_BonusSettingDBO无连接构造函数，默认为SqlConn
        /// </summary>
		public B_BonusSettingDBO():base(){
		}
		/// <summary>
		/// B_BonusSettingDBO构造函数
        /// </summary>
        /// <param name="dac">传入数据库访问对象</param>
		public B_BonusSettingDBO(DataAccess dac)
        {
			this.dac = dac;		
		}


        public override void UpdateB_BonusSettingEntity(B_BonusSettingEntity item)
        {
            if (string.IsNullOrEmpty(item.Remark))
                base.UpdateB_BonusSettingEntity(item);
            else
            {
                // The caller's item is changed in place, so Remark reads as null after the call;
                // this branch uses the same key for Oracle and non-Oracle connections.
                item.Remark = null;
                UpdateByKey("UpdateB_BonusSettingEntityEmpty", item);
            }
        }
    }
}
