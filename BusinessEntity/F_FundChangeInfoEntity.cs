/*
 * Carries one fund-change row keyed by ChangeID. It records the balance before and after, the
 * change amount, and the trade it belongs to, each as an independent nullable field.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_fundchangeinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_FundChangeInfoEntity
    {
        /// <summary>The key, ChangeID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ChangeID); }
            // An empty or null string sets ChangeID to null, and "9" sets 9. Unparsable text
            // throws before ChangeID changes.
            set { ChangeID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? AccountID { get; set; }
        /// <summary>
        /// The three amounts are independent setters. Setting BeforeAmount to 100 and ChangeAmount
        /// to 25 leaves AfterAmount as it was, not 125.
        /// </summary>
        public decimal? AfterAmount { get; set; }
        public decimal? BeforeAmount { get; set; }
        public decimal? ChangeAmount { get; set; }
        public string ChangeCode { get; set; }
        public long? ChangeID { get; set; }
        public string ChangeReason { get; set; }
        public long? ChangeType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public bool? IsInitiator { get; set; }
        /// <summary>
        /// Proportion is a double, unlike the decimal amounts, so combining the two types needs an
        /// explicit cast.
        /// </summary>
        public double? Proportion { get; set; }
        public string RealName { get; set; }
        public string Remark { get; set; }
        public long? SourceCustomerID { get; set; }
        public long? TradeID { get; set; }
        public long? TradeType { get; set; }
    }
}
