/*
 * Represents one refund application row, with the amount, status, type and reason fields nullable.
 * EntityID converts RefundID to and from text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_refundapply, with the properties that its DBO mappings name.
    /// </summary>
    public class D_RefundApplyEntity
    {
        /// <summary>The key, RefundID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(RefundID); }
            // An empty string sets RefundID to null rather than zero, so reading EntityID
            // afterwards returns an empty string.
            set { RefundID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? OrderID { get; set; }
        /// <summary>
        /// RefundAmount is decimal?, keeping money values exact in base ten.
        /// </summary>
        public decimal? RefundAmount { get; set; }
        public string RefundCode { get; set; }
        public string RefundDesc { get; set; }
        public long? RefundID { get; set; }
        public string RefundReason { get; set; }
        public long? RefundStatus { get; set; }
        public long? RefundType { get; set; }
        public string Remark { get; set; }
        public long? Sponsor { get; set; }
    }
}
