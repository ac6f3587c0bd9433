namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_f_fundchangedetailinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class F_FundChangeDetailInfoEntity
    {
        /// <summary>The key, DetailID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DetailID); }
            set { DetailID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public decimal? ChangeAmount { get; set; }
        public string ChangeDetail { get; set; }
        public long? ChangeID { get; set; }
        public string ChangeReason { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string DetailCode { get; set; }
        public long? DetailID { get; set; }
        public double? Proportion { get; set; }
        public string Remark { get; set; }
        public long? SourceCustomerID { get; set; }
    }
}
