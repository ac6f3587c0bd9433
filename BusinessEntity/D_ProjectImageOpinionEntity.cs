namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectimageopinion, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectImageOpinionEntity
    {
        /// <summary>The key, OpinionID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(OpinionID); }
            set { OpinionID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? ImageID { get; set; }
        public string OpinionCode { get; set; }
        public string OpinionContent { get; set; }
        public long? OpinionID { get; set; }
        public string OpinionTitle { get; set; }
        public long? OrderID { get; set; }
        public string Remark { get; set; }
    }
}
