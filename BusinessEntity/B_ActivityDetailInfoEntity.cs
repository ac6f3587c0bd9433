namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_b_activitydetailinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class B_ActivityDetailInfoEntity
    {
        /// <summary>The key, DetailID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DetailID); }
            set { DetailID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? ActivityID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public string DetailCode { get; set; }
        public long? DetailID { get; set; }
        public double? Multiple { get; set; }
        public string Remark { get; set; }
        public long? SettingID { get; set; }
    }
}
