/*
 * Carries one payment-organization row keyed by OrgID. It holds capability flags, ordering
 * numbers, endpoint URL strings and several fee figures, all as independent nullable fields.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_payorganizationinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_PayOrganizationInfoEntity
    {
        /// <summary>The key, OrgID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(OrgID); }
            // Null or empty text clears OrgID. Other text is parsed with long.Parse and throws on
            // anything that is not a whole number within the long range.
            set { OrgID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        /// <summary>
        /// CanDraw, CanOnline and CanPay are nullable bools, so each test against true or false is
        /// false while the flag is null.
        /// </summary>
        public bool? CanDraw { get; set; }
        public bool? CanOnline { get; set; }
        public bool? CanPay { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public int? DrawOrder { get; set; }
        /// <summary>
        /// DrawTime is a string, not a DateTime, so nothing here parses it or checks its range.
        /// </summary>
        public string DrawTime { get; set; }
        /// <summary>
        /// Each HC figure has a Fact twin, such as HCDPercent and HCDPercentFact. All are doubles,
        /// and nothing here copies or compares one with the other.
        /// </summary>
        public double? HCDPercent { get; set; }
        public double? HCDPercentFact { get; set; }
        public double? HCDSingle { get; set; }
        public double? HCDSingleFact { get; set; }
        public double? HCPPercentage { get; set; }
        public double? HCPPercentageFact { get; set; }
        public double? HCPSingle { get; set; }
        public double? HCPSingleFact { get; set; }
        public string ImageUrl { get; set; }
        public string IntroUrl { get; set; }
        public string Keyword { get; set; }
        public string MerchantCode { get; set; }
        public string OrgCode { get; set; }
        public long? OrgID { get; set; }
        public string OrgName { get; set; }
        public int? PayOrder { get; set; }
        public string PopuUrl { get; set; }
        public string ReceiveUrl { get; set; }
        public string Remark { get; set; }
        public string SendUrl { get; set; }
        public long? TypeID { get; set; }
        public string ValidateCode { get; set; }
    }
}
