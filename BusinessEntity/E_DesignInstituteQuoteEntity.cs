/*
 * Carries one quote row for an institute, keyed by QuoteID and linked to an institute by the plain
 * InsID value. Price is the only decimal field.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_designinstitutequote, with the properties that its DBO mappings name.
    /// </summary>
    public class E_DesignInstituteQuoteEntity
    {
        /// <summary>The key, QuoteID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(QuoteID); }
            // An empty or null string sets QuoteID to null, and "8" sets 8. Unparsable text throws
            // and leaves QuoteID unchanged.
            set { QuoteID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? InsID { get; set; }
        /// <summary>
        /// Price is a decimal, which keeps base-ten amounts exact: 0.1m + 0.2m equals 0.3m, where
        /// the same sum in double does not.
        /// </summary>
        public decimal? Price { get; set; }
        public string QuoteCode { get; set; }
        public long? QuoteID { get; set; }
        public string Remark { get; set; }
        public long? TransactionType { get; set; }
        public long? Unit { get; set; }
        public string UpdateContent { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? UpdatorType { get; set; }
        public string Url { get; set; }
    }
}
