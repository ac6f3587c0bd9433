/*
 * Carries one row as nullable properties keyed by NewsID, with counters, publish flags and a
 * byte-array body in FullInfo.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_n_newsinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class N_NewsInfoEntity
    {
        /// <summary>The key, NewsID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(NewsID); }
            set { NewsID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public bool? AllowComments { get; set; }
        /// <summary>
        /// CommentCount and ViewCount are long?, so applying ++ to a null count leaves it null.
        /// </summary>
        public long? CommentCount { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? DisplayOrder { get; set; }
        /// <summary>
        /// FullInfo is a byte array, so it is null when unset, and the getter returns the stored
        /// array itself. Changing its bytes changes this entity's data.
        /// </summary>
        public byte[] FullInfo { get; set; }
        public string Keyword { get; set; }
        public string NewsCode { get; set; }
        public long? NewsFlag { get; set; }
        public long? NewsID { get; set; }
        public bool? Published { get; set; }
        public string Remark { get; set; }
        public string Summary { get; set; }
        public string Title { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public string Url { get; set; }
        public long? ViewCount { get; set; }
    }
}
