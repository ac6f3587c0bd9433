namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_messagedealinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_MessageDealInfoEntity
    {
        /// <summary>The key, DealID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DealID); }
            set { DealID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public string DealCode { get; set; }
        public long? DealID { get; set; }
        public long? DealType { get; set; }
        public long? MessageID { get; set; }
        public string Remark { get; set; }
    }
}
