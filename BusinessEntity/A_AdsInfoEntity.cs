/*
 * Carries one advertisement row between storage and callers. The class has no behaviour of its own
 * except EntityID, which reads and writes AdsID directly, so the text key and the number can never
 * disagree. Every other member is a string or a nullable value, so an unset column stays null
 * rather than becoming 0 or false.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_a_adsinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class A_AdsInfoEntity
    {
        /// <summary>The key, AdsID, as text.</summary>
        public string EntityID
        {
            // Convert.ToString gets the long? boxed as an object, so a null AdsID reads as an
            // empty string, and 42 reads as "42".
            get { return Convert.ToString(AdsID); }
            // Null or empty text clears AdsID, which matches what the getter returns for a null
            // key. Text such as "abc" or " " makes long.Parse throw FormatException before AdsID
            // is touched.
            set { AdsID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AdsCode { get; set; }
        public long? AdsID { get; set; }
        public string AdsName { get; set; }
        public string CompanyName { get; set; }
        public string Contacts { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Email { get; set; }
        public DateTime? EndTime { get; set; }
        public string Fax { get; set; }
        public bool? IsEnable { get; set; }
        public bool? IsRecommend { get; set; }
        public string Keyword { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public long? PositionID { get; set; }
        public string Remark { get; set; }
        public string ShowImage { get; set; }
        public string ShowText { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public string Url { get; set; }
    }
}
