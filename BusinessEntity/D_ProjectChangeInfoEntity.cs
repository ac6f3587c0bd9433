namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectchangeinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectChangeInfoEntity
    {
        /// <summary>The key, ChangeID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ChangeID); }
            set { ChangeID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string ChangeCode { get; set; }
        public string ChangeDesc { get; set; }
        public long? ChangeID { get; set; }
        public string ChangeType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? ProjectID { get; set; }
        public DateTime? RemainTime { get; set; }
        public string Remark { get; set; }
    }
}
