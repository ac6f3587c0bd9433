/*
 * Carries one account row keyed by AccountID, with the fund, frozen and latest-change amounts as
 * nullable decimals. The latest-change fields are set separately from the amounts they describe.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_accountinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_AccountInfoEntity
    {
        /// <summary>The key, AccountID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(AccountID); }
            // An empty or null string sets AccountID to null, and "1001" sets 1001. Unparsable
            // text throws and leaves the key unchanged.
            set { AccountID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AccountCode { get; set; }
        public long? AccountID { get; set; }
        public bool? CanDrawal { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CustomerID { get; set; }
        /// <summary>
        /// The amounts are nullable decimals, so FundAmount - FrozenAmont is null whenever either
        /// one is null. With 500 and 120 it is 380.
        /// </summary>
        public decimal? FrozenAmont { get; set; }
        public decimal? FundAmount { get; set; }
        public string Keyword { get; set; }
        public decimal? LatestChangeAmount { get; set; }
        public long? LatestChangeMode { get; set; }
        public DateTime? LatestChangeTime { get; set; }
        public long? LatestChangeType { get; set; }
        public long? LatestOperatorID { get; set; }
        public string RealName { get; set; }
        public string Remark { get; set; }
    }
}
