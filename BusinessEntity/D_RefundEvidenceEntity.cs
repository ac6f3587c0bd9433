namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_refundevidence, with the properties that its DBO mappings name.
    /// </summary>
    public class D_RefundEvidenceEntity
    {
        /// <summary>The key, EvidenceID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(EvidenceID); }
            set { EvidenceID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public string EvidenceCode { get; set; }
        public string EvidenceDesc { get; set; }
        public long? EvidenceID { get; set; }
        public string FileUrl { get; set; }
        public long? RefundID { get; set; }
        public string Remark { get; set; }
    }
}
