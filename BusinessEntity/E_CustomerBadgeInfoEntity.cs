namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_customerbadgeinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_CustomerBadgeInfoEntity
    {
        public string EntityID { get; set; }

        public long? BadgeID { get; set; }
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
