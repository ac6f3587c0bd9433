/*
 * Carries one log row, keyed by LogID, which EntityID exposes as text. Severity and SeverityName
 * are held side by side, and nothing here keeps them in step.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_c_loginfo, with the properties that its DBO mappings name.
    /// </summary>
    public class C_LogInfoEntity
    {
        /// <summary>The key, LogID, as text.</summary>
        public string EntityID
        {
            // Convert.ToString gives "" for a null LogID and "900" for 900.
            get { return Convert.ToString(LogID); }
            // "" clears LogID. Non-numeric text throws FormatException before any assignment.
            set { LogID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string ExceptionInfo { get; set; }
        public string IPAddress { get; set; }
        public bool? IsSystemUser { get; set; }
        public string Keyword { get; set; }
        public long? LogID { get; set; }
        public long? LogTypeID { get; set; }
        public string MessageInfo { get; set; }
        public string PageURL { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// A plain nullable number; neither this class nor SeverityName maps it to a fixed set of
        /// levels.
        /// </summary>
        public long? Severity { get; set; }
        public string SeverityName { get; set; }
        public long? UserID { get; set; }
    }
}
