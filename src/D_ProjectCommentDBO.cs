/*
 * Changes how a comment is inserted: instead of the base mapping-based insert, seven chosen fields
 * go to one named stored procedure, and the CommentID from the first returned row is copied onto
 * the entity.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;

using BelriFen.FrameWork.DAService;
using BelriFen.FrameWork.Common;
using BelriFen.Obrenix.BusinessEntity;

namespace BelriFen.Obrenix.BusinessImplement
{
	public class D_ProjectCommentDBO : D_ProjectCommentDBOBase
    {
        #region 构造

        public D_ProjectCommentDBO()
        {
        }

        public D_ProjectCommentDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        #endregion


        /// <summary>
        /// Unlike the base method, this override makes no connection-type check, so the same
        /// procedure name is used on every connection. BadNum, PraiseNum, IsShow, IsDeleted and
        /// CreateTime are not among the values sent.
        /// </summary>
        public override void InsertD_ProjectCommentEntity(D_ProjectCommentEntity item)
        {
            Dictionary<string, object> keyValues = new Dictionary<string, object>();
            keyValues.Add("CommentCode", item.CommentCode);//CommentCode
            keyValues.Add("Content", item.Content);//Content
            keyValues.Add("CreatorID", item.CreatorID);//CreatorID
            keyValues.Add("CreatorType", item.CreatorType);//CreatorType
            keyValues.Add("ParentID", item.ParentID);//ParentID
            keyValues.Add("Remark", item.Remark);//Remark
            keyValues.Add("WorksID", item.WorksID);//WorksID
            // LoginAccount is always sent as an empty string, whatever the entity holds.
            keyValues.Add("LoginAccount", "");//用于生成编码
            //调用存储过程进行保存
            IList list= this.GetAllBySP("InsertD_ProjectCommentEntityForComment", item, keyValues);//执行
            //为返回的item的CommentID赋值
            if (list.Count > 0)
            {
                // If the first row is not a D_ProjectCommentEntity, the as-cast gives null and
                // reading CommentID throws NullReferenceException.
                item.CommentID = (list[0] as D_ProjectCommentEntity).CommentID;
            }
            else
            {
                item = new D_ProjectCommentEntity();
            }
        }
    }
}
