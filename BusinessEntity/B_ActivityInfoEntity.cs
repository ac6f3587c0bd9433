/*
 * Carries one activity row and keeps no rules of its own. Nothing here checks that StartTime comes
 * before EndTime, or that ActivityStatus holds any particular value. EntityID is a text view of
 * ActivityID.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_b_activityinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class B_ActivityInfoEntity
    {
        /// <summary>The key, ActivityID, as text.</summary>
        public string EntityID
        {
            // A null ActivityID gives "", and 1001 gives "1001".
            get { return Convert.ToString(ActivityID); }
            // Only null or "" map back to null. Any other text that is not a number throws before
            // ActivityID changes.
            set { ActivityID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string ActivityCode { get; set; }
        public string ActivityDesc { get; set; }
        public long? ActivityID { get; set; }
        public string ActivityName { get; set; }
        public long? ActivityStatus { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public DateTime? EndTime { get; set; }
        public string Keyword { get; set; }
        public string Remark { get; set; }
        public DateTime? StartTime { get; set; }
        public string UpdateContent { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? UpdatorType { get; set; }
    }
}
