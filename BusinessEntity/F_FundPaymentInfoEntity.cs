/*
 * Carries one payment row keyed by PayID, linked to a fund change by the plain ChangeID value and
 * to a trade by TradeID, TradeType and TradeCatalog.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_fundpaymentinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_FundPaymentInfoEntity
    {
        /// <summary>The key, PayID, as text.</summary>
        public string EntityID
        {
            // A null PayID reads as an empty string, and 64 reads as "64". The setter maps empty
            // text back to null.
            get { return Convert.ToString(PayID); }
            set { PayID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public decimal? ChangeAmount { get; set; }
        public long? ChangeID { get; set; }
        public long? ChangeType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        /// <summary>
        /// IsInitiator is a nullable bool, so it has a third state, null, when no value was set.
        /// </summary>
        public bool? IsInitiator { get; set; }
        public string PayCode { get; set; }
        public string PayDesc { get; set; }
        public long? PayID { get; set; }
        public long? PaymentMethodID { get; set; }
        public string PaymentName { get; set; }
        public string RealName { get; set; }
        public string Remark { get; set; }
        public long? TradeCatalog { get; set; }
        public long? TradeID { get; set; }
        public long? TradeType { get; set; }
    }
}
