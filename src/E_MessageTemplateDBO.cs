/*
 * Overrides three operations of the template DBO base. Collection queries get a paging branch that
 * appends the total record count as an extra entity. Updates switch stored procedure depending on
 * whether Remark is set. Inserts always use one fixed procedure name.
 */
using System.Collections.Generic;

using BelriFen.FrameWork.Common;
using BelriFen.FrameWork.DAService;


using BelriFen.Obrenix.BusinessEntity;
using BelriFen.Obrenix.BusinessInterface;

namespace BelriFen.Obrenix.BusinessImplement
{
    /// <summary>
    /// E_MessageTemplate DBO对象，此类定义属性映射，以及操作方法。
    /// </summary>
    public class E_MessageTemplateDBO : E_MessageTemplateDBOBase
    {
        /// <summary>
        /// 初始化<see cref="E_MessageTemplateDBO"/>类的新实例。
        /// </summary>
             public E_MessageTemplateDBO() { }

        /// <summary>
        /// 初始化<see cref="E_MessageTemplateDBO"/>类的新实例。
        /// </summary>
        /// <param name="dac">数据访问对象</param>
        public E_MessageTemplateDBO(DataAccess dac)
        {
            this.dac = dac;
        }

        public override List<E_MessageTemplateEntity> GetE_MessageTemplateCollection(Dictionary<string, object> args)
        {
            E_MessageTemplateEntity item = new E_MessageTemplateEntity();

            string sp = string.Empty;

            List<E_MessageTemplateEntity> lit = new List<E_MessageTemplateEntity>();

            // Paging is chosen only by the presence of PageIndex. The caller must then also supply
            // RecordCount and PageCount, because the dictionary indexer throws
            // KeyNotFoundException if either is missing.
            if (args.ContainsKey("PageIndex"))
            {
                Dictionary<string, object> outArgs = new Dictionary<string, object>();
                outArgs.Add("RecordCount", args["RecordCount"]);
                outArgs.Add("PageCount", args["PageCount"]);

                // Both keys are removed from the caller's own dictionary, so after this call args
                // no longer contains them.
                args.Remove("RecordCount");
                args.Remove("PageCount");
                    
                sp = "GetE_MessageTemplateCollectionForPaging";
                lit = (List<E_MessageTemplateEntity>)GetAllBySP(sp, item, args, ref outArgs);
                E_MessageTemplateEntity recordCountEntity = new E_MessageTemplateEntity();
                // Example: a page of 10 rows with an output RecordCount of 57 returns 11 entities,
                // and the last one carries only Remark "57". Callers must split off that last
                // entity.
                recordCountEntity.Remark = outArgs["RecordCount"].ToString();//将总记录数赋给entity的一个备用属性
                lit.Add(recordCountEntity);
                return lit;
            }
            
            else
            return base.GetE_MessageTemplateCollection(args);
        }

        
        public override void UpdateE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            // A non-empty Remark selects the ContainNull procedure. Remark is cleared on the
            // caller's entity before that update runs.
            if (string.IsNullOrEmpty(item.Remark))
            {
                base.UpdateE_MessageTemplateEntity(item);
            }
            else
            {
                item.Remark = null;
                UpdateByKey("UpdateE_MessageTemplateEntityContainNull", item);
            }
           
        }


        public override void InsertE_MessageTemplateEntity(E_MessageTemplateEntity item)
        {
            // This one procedure name is used for every connection type, so the base method's
            // Oracle branch is never reached.
            InsertEntity("InsertE_MessageTemplateEntityForCode", item);
        }
    }
}
