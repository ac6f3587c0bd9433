/*
 * Represents one row linking a customer to a badge, with status, validity times, reason and resume
 * fields nullable. EntityID exposes MappingID, not BadgeID, as text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_customerbadgeinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_CustomerBadgeInfoEntity
    {
        /// <summary>The key, MappingID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(MappingID); }
            // Setting EntityID changes only MappingID, so "5" gives MappingID 5. BadgeID and
            // CustomerID are set separately.
            set { MappingID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? BadgeID { get; set; }
        /// <summary>
        /// BadgeName is kept on this row as its own string; this class does not fill it from
        /// BadgeID.
        /// </summary>
        public string BadgeName { get; set; }
        public long? BadgeStatus { get; set; }
        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public DateTime? EffectiveTime { get; set; }
        public DateTime? ExpireTime { get; set; }
        public string GetReason { get; set; }
        public string IconUrl { get; set; }
        public string Keyword { get; set; }
        public long? MappingID { get; set; }
        public string Remark { get; set; }
        public long? ResumeID { get; set; }
    }
}
