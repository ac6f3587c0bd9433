/*
 * Carries one card row keyed by CardID. It links a CustomerID to a payment-organization OrgID as
 * plain longs, and nothing here resolves them.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_cardinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_CardInfoEntity
    {
        /// <summary>The key, CardID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(CardID); }
            // Null or empty text clears CardID. Any other text goes through long.Parse and throws
            // if it is not a whole number within the long range.
            set { CardID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AccountName { get; set; }
        public string CardCode { get; set; }
        public string CardDesc { get; set; }
        public long? CardID { get; set; }
        public string CardNo { get; set; }
        public long? CardStatus { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        /// <summary>
        /// IsDeleted is a nullable bool, so while it is null, IsDeleted == true and IsDeleted ==
        /// false are both false.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public long? OrgID { get; set; }
        public string Remark { get; set; }
        public int? SortNo { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
