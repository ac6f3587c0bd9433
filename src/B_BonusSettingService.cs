/*
 * Bulk-updates bonus settings from a dictionary that maps keys to rows.
 * UpdateB_BonusSettingCollection chooses how the work runs inside a transaction scope and wraps
 * any failure. SetBonusSettingCollection turns each row of strings into an entity and passes it to
 * the inherited UpdateB_BonusSettingEntity. Every row takes its updater ID from the "CreatorID"
 * entry of the same dictionary, so that entry must be present and must parse as a long.
 */
namespace BelriFen.Obrenix.BusinessImplement
{
    using System;
    using System.Collections.Generic;
    using System.Transactions;
    using System.Web;
    using BelriFen.FrameWork.Common;
    using BelriFen.FrameWork.DAService;
    using BelriFen.Obrenix.BusinessEntity;
    using BelriFen.Obrenix.BusinessFramework.CommonUnit;
    using BelriFen.Obrenix.BusinessInterface;

    /// <summary>
    /// 业务服务实现类:奖励设置表
    /// </summary>	
    public class B_BonusSettingService : B_BonusSettingServiceBase, IB_BonusSettingService
    {
        public B_BonusSettingService()
        {
        }

        public B_BonusSettingService(DataAccess dac)
        {
            // A null DataAccess is replaced with a new one, so dac is never null after this
            // constructor.
            if (dac == null)
            {
                this.dac = new DataAccess();
            }
            else
            {
                this.dac = dac;
            }
        }

        public void UpdateB_BonusSettingCollection(Dictionary<string, object> args)
        {
            try
            {
                if (dac.Scope != null)
                {
                    for (int i = 0; i < args.Count; i++)
                    {
                        SetBonusSettingCollection(args);
                    }
                }
                else
                {
                    // With no ambient scope, one scope covers the update of every row, and
                    // Complete is reached only after all of them return without throwing.
                    using (CommonScope scope = new CommonScope(dac))
                    {
                        SetBonusSettingCollection(args);
                        scope.Complete();
                    }
                }
            }
            catch (Exception exception)
            {
                // Conversion, parsing and data errors from any row surface as a business-level
                // CommonException.
                throw new CommonException(exception, CommonDeclare.EnumExceptionLevel.Bisiness);
            }
        }

        private void SetBonusSettingCollection(Dictionary<string, object> args)
        {
            string[] Keys = new string[args.Count];
            args.Keys.CopyTo(Keys, 0);
            // Walks the keys in the dictionary's enumeration order and stops one short of the last
            // key.
            for (int i = 0; i < (args.Count - 1); i++)
            {
                B_BonusSettingEntity entity = new B_BonusSettingEntity();
                List<string> row = args[Keys[i]] as List<string>;
                // An 8-item row carries a single Bonus value. Items 4 and 5 are joined with ";"
                // into BonusObject, so "A" and "B" give "A;B". Remark gets the fixed label "积分".
                if (row.Count == 8)
                {
                    // Convert.ToInt64 throws on text that is not an integer, and bool.Parse throws
                    // on text that is not a boolean literal.
                    entity.SettingID = Convert.ToInt64(row[0]);
                    entity.BonusType = Convert.ToInt64(row[1]);
                    entity.SettingName = row[2];
                    entity.SettingCode = row[3];
                    entity.BonusObject = row[4] + ";" + row[5];
                    entity.Bonus = Convert.ToInt64(row[6]);
                    entity.IsEnable = bool.Parse(row[7]);
                    entity.Remark = "积分";
                    entity.UpdatorID = long.Parse(args["CreatorID"].ToString());
                    // UpdatorType comes from the text GetValueText returns for the 员工 member of
                    // EnumUserCatalog, and that text must parse as a long.
                    entity.UpdatorType = long.Parse(EnumDescriptionAttribute.GetValueText(typeof(EnumUserCatalog), (int)EnumUserCatalog.员工));
                }
                else if (row.Count == 9)
                {
                    entity.SettingID = Convert.ToInt64(row[0]);
                    entity.BonusType = Convert.ToInt64(row[1]);
                    entity.SettingName = row[2];
                    entity.SettingCode = row[3];
                    entity.BonusObject = row[4] + ";" + row[5];
                    entity.Proportion1 = Convert.ToInt64(row[6]);
                    entity.Proportion2 = Convert.ToInt64(row[7]);
                    entity.IsEnable = bool.Parse(row[8]);
                    entity.Remark = "比例";
                    entity.UpdatorID = long.Parse(args["CreatorID"].ToString());
                    entity.UpdatorType = long.Parse(EnumDescriptionAttribute.GetValueText(typeof(EnumUserCatalog), (int)EnumUserCatalog.员工));
                }
                UpdateB_BonusSettingEntity(entity);
            }
        }
    }
}
