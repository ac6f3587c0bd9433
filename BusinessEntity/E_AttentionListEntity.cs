namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_attentionlist, with the properties that its DBO mappings name.
    /// </summary>
    public class E_AttentionListEntity
    {
        /// <summary>The key, AttentionID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(AttentionID); }
            set { AttentionID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AttentionCode { get; set; }
        public long? AttentionID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public string Remark { get; set; }
    }
}
