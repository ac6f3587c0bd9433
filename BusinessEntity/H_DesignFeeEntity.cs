/*
 * Carries one fee row as nullable properties; EntityID reads and writes the FeeID key as text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_h_designfee, with the properties that its DBO mappings name.
    /// </summary>
    public class H_DesignFeeEntity
    {
        /// <summary>The key, FeeID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(FeeID); }
            // An empty or null string sets FeeID to null, which matches the empty string the
            // getter returns for a null FeeID; "7" sets 7.
            set { FeeID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string FeeCode { get; set; }
        public string FeeDetail { get; set; }
        public long? FeeID { get; set; }
        public string FeeName { get; set; }
        public string Keyword { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// SortNo may be null, so code that orders rows must decide where the nulls go.
        /// </summary>
        public long? SortNo { get; set; }
        public string Title { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public string Url { get; set; }
    }
}
