/*
 * Represents one project comment row whose counts, flags and links are all nullable. EntityID maps
 * the CommentID key to and from text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectcomment, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectCommentEntity
    {
        /// <summary>The key, CommentID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(CommentID); }
            // Setting an empty string clears CommentID, so reading EntityID back gives an empty
            // string again. Text outside the long range, such as "9223372036854775808", throws
            // OverflowException.
            set { CommentID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? BadNum { get; set; }
        public string CommentCode { get; set; }
        public long? CommentID { get; set; }
        public string Content { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        public long? ParentID { get; set; }
        public long? PraiseNum { get; set; }
        public string Remark { get; set; }
        public long? WorksID { get; set; }
    }
}
