/*
 * Carries one history row keyed by LogID, holding a CustomerID, the SendEmail and RecieveEmail
 * addresses, EmailBody and ValidationCode as plain fields.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_getinfohistory, with the properties that its DBO mappings name.
    /// </summary>
    public class E_GetinfoHistoryEntity
    {
        /// <summary>The key, LogID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(LogID); }
            // Null or empty text clears LogID. Other text is parsed with long.Parse, which throws
            // on anything that is not a whole number within the long range.
            set { LogID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public long? CodeType { get; set; }
        /// <summary>
        /// ConfirmTime is nullable, separate from CreateTime, and stays null until a caller sets
        /// it.
        /// </summary>
        public DateTime? ConfirmTime { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public string EmailBody { get; set; }
        public string Keyword { get; set; }
        public long? LogID { get; set; }
        public string RecieveEmail { get; set; }
        public string Remark { get; set; }
        public string SendEmail { get; set; }
        public string ValidationCode { get; set; }
    }
}
