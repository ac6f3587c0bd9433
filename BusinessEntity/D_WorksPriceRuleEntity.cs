/*
 * Represents one works price rule row, with bonus and count values, a validity window, file
 * filters and audit fields, all nullable. EntityID exposes RuleID as text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_workspricerule, with the properties that its DBO mappings name.
    /// </summary>
    public class D_WorksPriceRuleEntity
    {
        /// <summary>The key, RuleID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(RuleID); }
            // Empty or null text clears RuleID. Otherwise long.Parse must succeed, or its
            // FormatException or OverflowException leaves RuleID as it was.
            set { RuleID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        /// <summary>
        /// BaseBonus and OverBonus are whole-number long? values.
        /// </summary>
        public long? BaseBonus { get; set; }
        public long? BaseNum { get; set; }
        public long? CatalogID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        /// <summary>
        /// EffectTime and ExpireTime are independent DateTime? values; nothing in this class checks
        /// their order.
        /// </summary>
        public DateTime? EffectTime { get; set; }
        public DateTime? ExpireTime { get; set; }
        public string FileSuffix { get; set; }
        public long? FileType { get; set; }
        public double? Integrity { get; set; }
        public bool? IsEnable { get; set; }
        public long? OverBonus { get; set; }
        public string Remark { get; set; }
        public string RuleCode { get; set; }
        public long? RuleID { get; set; }
        public string UpdateContent { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? UpdatorType { get; set; }
        public long? UpperLimitNum { get; set; }
    }
}
