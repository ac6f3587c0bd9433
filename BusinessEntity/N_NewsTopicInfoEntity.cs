namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_n_newstopicinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class N_NewsTopicInfoEntity
    {
        /// <summary>The key, TopicID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(TopicID); }
            set { TopicID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public int? DisplayOrder { get; set; }
        public string Keyword { get; set; }
        public long? ParentID { get; set; }
        public long? PositionID { get; set; }
        public string Remark { get; set; }
        public string TopicCode { get; set; }
        public string TopicDesc { get; set; }
        public long? TopicID { get; set; }
        public string TopicName { get; set; }
        public long? TopicStatus { get; set; }
    }
}
