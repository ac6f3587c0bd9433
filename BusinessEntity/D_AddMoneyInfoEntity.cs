namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_addmoneyinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_AddMoneyInfoEntity
    {
        /// <summary>The key, MoneyID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(MoneyID); }
            set { MoneyID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AddDesc { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public string MoneyCode { get; set; }
        public long? MoneyID { get; set; }
        public long? OrderID { get; set; }
        public long? PayStatus { get; set; }
        public long? ReasonID { get; set; }
        public string Remark { get; set; }
    }
}
