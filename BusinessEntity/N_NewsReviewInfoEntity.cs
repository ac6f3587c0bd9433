/*
 * Carries one review row as nullable properties keyed by ReviewID, with NewsID and CustomerID as
 * long? fields beside it.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_n_newsreviewinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class N_NewsReviewInfoEntity
    {
        /// <summary>The key, ReviewID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ReviewID); }
            set { ReviewID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? ApproveID { get; set; }
        public DateTime? AuditTime { get; set; }
        public long? AuditorID { get; set; }
        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string Email { get; set; }
        public string Keyword { get; set; }
        /// <summary>
        /// NewsID has the same type as the key of N_NewsInfoEntity, so a news row's NewsID can be
        /// copied straight into it.
        /// </summary>
        public long? NewsID { get; set; }
        public string Remark { get; set; }
        public string ReviewBody { get; set; }
        public long? ReviewID { get; set; }
        /// <summary>
        /// ReviewStatus is long?, so null stays distinct from every numeric status.
        /// </summary>
        public long? ReviewStatus { get; set; }
        public string Title { get; set; }
    }
}
