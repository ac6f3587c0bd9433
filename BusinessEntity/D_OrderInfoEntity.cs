/*
 * Carries one order row, with amounts, status codes, creator and updater fields, and dates, all
 * nullable so an unset column stays null. EntityID reads and writes the same OrderID value as text
 * rather than keeping a copy.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_orderinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_OrderInfoEntity
    {
        /// <summary>The key, OrderID, as text.</summary>
        public string EntityID
        {
            // A null OrderID comes back as an empty string, since Convert.ToString of a null
            // object gives String.Empty.
            get { return Convert.ToString(OrderID); }
            set { OrderID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        /// <summary>
        /// The amount fields use decimal?, which keeps base-ten values such as 0.10 exact.
        /// </summary>
        public decimal? BaseAmount { get; set; }
        public decimal? BusinessAmount { get; set; }
        public long? BusinessCatalog { get; set; }
        public long? BusinessStatus { get; set; }
        public long? BusinessType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? DrawingUse { get; set; }
        public DateTime? FinishDate { get; set; }
        public bool? IsUrgent { get; set; }
        public long? Num { get; set; }
        public string OrderCode { get; set; }
        public long? OrderID { get; set; }
        public long? ProjectID { get; set; }
        public string Remark { get; set; }
        public string Requirement { get; set; }
        public long? SceneInfo { get; set; }
        public long? Seller { get; set; }
        public long? TransactionType { get; set; }
        public long? Unit { get; set; }
        public string UpdateContent { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? UpdatorType { get; set; }
        /// <summary>
        /// UrgentFee is decimal? like the other amounts, not double.
        /// </summary>
        public decimal? UrgentFee { get; set; }
    }
}
