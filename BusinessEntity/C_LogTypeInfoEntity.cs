namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_c_logtypeinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class C_LogTypeInfoEntity
    {
        /// <summary>The key, LogTypeID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(LogTypeID); }
            set { LogTypeID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Keyword { get; set; }
        public long? LogTypeID { get; set; }
        public string LogTypeName { get; set; }
        public string Remark { get; set; }
    }
}
