namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_refundapplydeal, with the properties that its DBO mappings name.
    /// </summary>
    public class D_RefundApplyDealEntity
    {
        /// <summary>The key, DealID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DealID); }
            set { DealID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? AfterStatus { get; set; }
        public long? BeforeStatus { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string CreatorName { get; set; }
        public long? CreatorType { get; set; }
        public string DealCode { get; set; }
        public string DealDesc { get; set; }
        public long? DealID { get; set; }
        public string Keyword { get; set; }
        public long? RefundID { get; set; }
        public string Remark { get; set; }
    }
}
