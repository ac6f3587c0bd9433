namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_diquinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_DiquInfoEntity
    {
        /// <summary>The key, DiquID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DiquID); }
            set { DiquID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? DiquID { get; set; }
        public string DiquName { get; set; }
        public bool? IsChild { get; set; }
        public bool? IsEnable { get; set; }
        public long? ParentID { get; set; }
        public string Remark { get; set; }
        public string TreeCode { get; set; }
    }
}
