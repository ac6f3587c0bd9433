/*
 * Carries one express company row. EntityID exposes ExpressID as text, and the remaining fields,
 * Url among them, are stored without checks.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_expresscompanyinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ExpressCompanyInfoEntity
    {
        /// <summary>The key, ExpressID, as text.</summary>
        public string EntityID
        {
            // A null ExpressID gives "", and 8 gives "8".
            get { return Convert.ToString(ExpressID); }
            // Only null or empty text clears ExpressID. Anything else goes through long.Parse,
            // which throws on non-numeric or out-of-range input.
            set { ExpressID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Brief { get; set; }
        public string CompanyName { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string ExpressCode { get; set; }
        public long? ExpressID { get; set; }
        public string ExpressName { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        /// <summary>
        /// A plain string, so any text is accepted.
        /// </summary>
        public string Url { get; set; }
    }
}
