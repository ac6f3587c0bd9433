namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_b_activityscope, with the properties that its DBO mappings name.
    /// </summary>
    public class B_ActivityScopeEntity
    {
        /// <summary>The key, ScopeID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ScopeID); }
            set { ScopeID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? ActivityID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public string CustomerType { get; set; }
        public long? LevelID { get; set; }
        public string Remark { get; set; }
        public string ScopeCode { get; set; }
        public long? ScopeID { get; set; }
    }
}
