/*
 * Carries one login-record row keyed by LoginID, with the latest-login and failed-login details
 * and the per-day and total counters as independent nullable fields.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_logininfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_LoginInfoEntity
    {
        /// <summary>The key, LoginID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(LoginID); }
            // An empty or null string gives a null LoginID, and "12" gives 12. Bad text throws
            // before LoginID changes.
            set { LoginID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CustomerID { get; set; }
        /// <summary>
        /// The counters are nullable ints, and ++ on a null int? leaves it null. A counter
        /// therefore has to be set to 0 before incrementing it changes anything.
        /// </summary>
        public int? DayFailedNumber { get; set; }
        public int? DayLoginNumber { get; set; }
        public string FailedArea { get; set; }
        public string FailedIP { get; set; }
        public DateTime? FailedTime { get; set; }
        public string Keyword { get; set; }
        public string LatestLoginArea { get; set; }
        public string LatestLoginIP { get; set; }
        public DateTime? LatestLoginTime { get; set; }
        public DateTime? LatestModifyTime { get; set; }
        public long? LoginID { get; set; }
        public string LoginName { get; set; }
        public string Remark { get; set; }
        public int? TotalLoginNumber { get; set; }
    }
}
