/*
 * Carries one deposit row keyed by DepositID. It holds the requested, present and real amounts as
 * nullable decimals, and Charge as a nullable double. AccountID, FundID, PayOrgID and RuleID are
 * plain keys that nothing here checks.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_depositinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_DepositInfoEntity
    {
        /// <summary>The key, DepositID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DepositID); }
            // Null or empty text clears DepositID. Other text must parse as a long, or the setter
            // throws and leaves DepositID unchanged.
            set { DepositID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? AccountID { get; set; }
        public long? AccountType { get; set; }
        /// <summary>
        /// Charge is a double while DepositMoney, PresentMoney and RealAmount are decimals. C# has
        /// no implicit conversion between the two, so DepositMoney - Charge will not compile
        /// without a cast such as (decimal?)Charge.
        /// </summary>
        public double? Charge { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CustomerID { get; set; }
        public string DepositCode { get; set; }
        public string DepositDesc { get; set; }
        public long? DepositID { get; set; }
        public decimal? DepositMoney { get; set; }
        public long? DepositStatus { get; set; }
        public long? FundID { get; set; }
        public long? OperatorID { get; set; }
        public long? PayOrgID { get; set; }
        public string PayOrgSeqNo { get; set; }
        /// <summary>
        /// PresentBonus is a nullable int, separate from the decimal PresentMoney.
        /// </summary>
        public int? PresentBonus { get; set; }
        public decimal? PresentMoney { get; set; }
        public decimal? RealAmount { get; set; }
        public string RealName { get; set; }
        public string Remark { get; set; }
        public long? RuleID { get; set; }
        public DateTime? SubmitTime { get; set; }
        public DateTime? SupplyTime { get; set; }
        public string ValidationCode { get; set; }
    }
}
