namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_a_joinactivity, with the properties that its DBO mappings name.
    /// </summary>
    public class A_JoinActivityEntity
    {
        /// <summary>The key, JoinID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(JoinID); }
            set { JoinID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? AdsID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string JoinCode { get; set; }
        public string JoinDesc { get; set; }
        public long? JoinID { get; set; }
        public string Remark { get; set; }
    }
}
