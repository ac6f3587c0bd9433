/*
 * Carries one fund row as nullable properties keyed by FundID. Beside the fields of
 * F_ViceFundHistoryInfoEntity it adds FrozenAmount and RealAmount, and it has CardNo where the
 * history entity has CardCode.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_vicefundinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_ViceFundInfoEntity
    {
        /// <summary>The key, FundID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(FundID); }
            // Setting EntityID writes FundID directly, so an object filled by key text and one
            // filled through FundID end up the same. Null or empty text gives a null FundID, and
            // text that long.Parse rejects throws.
            set { FundID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? AccountID { get; set; }
        public long? AccountType { get; set; }
        public string ActivityDesc { get; set; }
        public long? ActivityID { get; set; }
        public string ActivityName { get; set; }
        public string CardNo { get; set; }
        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CustomerID { get; set; }
        public DateTime? EffectiveTime { get; set; }
        public DateTime? ExpireTme { get; set; }
        public long? Frequency { get; set; }
        public decimal? FrozenAmount { get; set; }
        public long? FundID { get; set; }
        public long? GetMode { get; set; }
        public DateTime? GetTime { get; set; }
        public decimal? InitAmount { get; set; }
        public bool? IsMutuallyExclusive { get; set; }
        public string Keyword { get; set; }
        public decimal? OnceMaxAmount { get; set; }
        /// <summary>
        /// OnceRate is double? among decimal? amounts, so multiplying it with OrderAmount, for
        /// example, first needs a cast to decimal or to double.
        /// </summary>
        public double? OnceRate { get; set; }
        public decimal? OrderAmount { get; set; }
        public decimal? RealAmount { get; set; }
        public string RealName { get; set; }
        public string Remark { get; set; }
        public long? SourceCustomerID { get; set; }
        public long? StakeholderID { get; set; }
        public string StakeholderName { get; set; }
        public string TargetIDs { get; set; }
        public long? UseMode { get; set; }
    }
}
