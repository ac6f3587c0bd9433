namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_s_loginfo, with the properties that its DBO mappings name.
    /// </summary>
    public class S_LogInfoEntity
    {
        /// <summary>The key, LogID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(LogID); }
            set { LogID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string LogCode { get; set; }
        public long? LogID { get; set; }
        public long? MenuID { get; set; }
        public string OperateDesc { get; set; }
        public long? OperateType { get; set; }
        public string Remark { get; set; }
    }
}
