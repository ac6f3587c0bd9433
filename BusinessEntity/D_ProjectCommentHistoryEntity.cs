namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectcommenthistory, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectCommentHistoryEntity
    {
        /// <summary>The key, HistoryID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(HistoryID); }
            set { HistoryID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? CommentID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? CustomerID { get; set; }
        public string HistoryCode { get; set; }
        public long? HistoryID { get; set; }
        public long? SupportType { get; set; }
    }
}
