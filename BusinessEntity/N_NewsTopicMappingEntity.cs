namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_n_newstopicmapping, with the properties that its DBO mappings name.
    /// </summary>
    public class N_NewsTopicMappingEntity
    {
        /// <summary>The key, MappingID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(MappingID); }
            set { MappingID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public int? DisplayOrder { get; set; }
        public bool? IsTop { get; set; }
        public string Keyword { get; set; }
        public long? MappingID { get; set; }
        public long? NewsID { get; set; }
        public string Remark { get; set; }
        public bool? ShowBigImage { get; set; }
        public bool? ShowSmallImage { get; set; }
        public long? TopicID { get; set; }
    }
}
