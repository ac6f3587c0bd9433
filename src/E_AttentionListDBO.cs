/*
 * Data object for attention-list rows. It takes every column mapping and every stored-procedure
 * choice from E_AttentionListDBOBase, and only lets a caller supply the DataAccess whose
 * connection later picks the procedures.
 */
using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;
using System.Data.OracleClient;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_AttentionListEntity的数据对象
    /// 此文件可以修改及添加相应的方法
    /// </summary>
    public class E_AttentionListDBO : E_AttentionListDBOBase //所有命名空间与类名必须与数据库对象对应，如：BelriFen.BusinessImplement.SampleDBOBase
    {
        //Add From CSharp.General.Data.NSInTypes

        #region 构造函数

        /// <summary>
        /// 空构造函数（使用系统默认）
        /// </summary>
        public E_AttentionListDBO()
        {
        }
        public E_AttentionListDBO(DataAccess dac)
        {
            // The base methods read dac.conn to choose Oracle package procedures or plain
            // procedure names, so this instance must carry the caller's DataAccess before any
            // call.
            this.dac = dac;
        }
        #endregion

        /// <summary>
        /// 新增数据对象的方法
        /// </summary>
        /// <param name="item">数据对象</param>
        public override void InsertE_AttentionListEntity(E_AttentionListEntity item)
        {
            // Passes the item straight on; the base insert picks the procedure from the connection
            // type.
            base.InsertE_AttentionListEntity(item);
        }
	}
}
