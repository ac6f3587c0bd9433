/*
 * Carries one bonus list row. EntityID exposes BonusID as text. Every numeric member is a nullable
 * long, and no sign or range rule is applied to any of them.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_b_bonuslist, with the properties that its DBO mappings name.
    /// </summary>
    public class B_BonusListEntity
    {
        /// <summary>The key, BonusID, as text.</summary>
        public string EntityID
        {
            // A null BonusID reads as an empty string through Convert.ToString.
            get { return Convert.ToString(BonusID); }
            // "" clears BonusID and "15" stores 15. "1.5" throws FormatException, because
            // long.Parse accepts only whole numbers.
            set { BonusID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string BonusCode { get; set; }
        public string BonusDesc { get; set; }
        public long? BonusID { get; set; }
        public long? BonusType { get; set; }
        /// <summary>
        /// Held as long?, so a fractional bonus change cannot be represented in this row.
        /// </summary>
        public long? ChangeBonus { get; set; }
        public long? ChangeType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? CustomerID { get; set; }
        public bool? IsInitiator { get; set; }
        public string Keyword { get; set; }
        public long? MappingBonusID { get; set; }
        public string Remark { get; set; }
        public long? SourceCustomerID { get; set; }
        public long? TradeID { get; set; }
        public long? TradeType { get; set; }
    }
}
