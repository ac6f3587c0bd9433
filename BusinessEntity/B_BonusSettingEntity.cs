/*
 * Carries one bonus setting row, with its amount, two proportions and audit fields, as independent
 * nullable values. EntityID reads and writes SettingID as text, and nothing else here holds logic.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_b_bonussetting, with the properties that its DBO mappings name.
    /// </summary>
    public class B_BonusSettingEntity
    {
        /// <summary>The key, SettingID, as text.</summary>
        public string EntityID
        {
            // Convert.ToString turns a null SettingID into "" and 3 into "3".
            get { return Convert.ToString(SettingID); }
            // An empty or null value resets SettingID to null. A value outside the long range
            // throws OverflowException and leaves SettingID as it was.
            set { SettingID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? Bonus { get; set; }
        public string BonusDesc { get; set; }
        public string BonusObject { get; set; }
        public long? BonusType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public bool? IsEnable { get; set; }
        public string Keyword { get; set; }
        /// <summary>
        /// Proportion1 and Proportion2 are whole numbers, and the class does not relate them to
        /// each other or to Bonus.
        /// </summary>
        public long? Proportion1 { get; set; }
        public long? Proportion2 { get; set; }
        public string Remark { get; set; }
        public string SettingCode { get; set; }
        public long? SettingID { get; set; }
        public string SettingName { get; set; }
        public string UpdateContent { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? UpdatorType { get; set; }
    }
}
