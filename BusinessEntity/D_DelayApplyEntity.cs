namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_delayapply, with the properties that its DBO mappings name.
    /// </summary>
    public class D_DelayApplyEntity
    {
        /// <summary>The key, ApplyID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ApplyID); }
            set { ApplyID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string ApplyCode { get; set; }
        public long? ApplyID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? DelayDays { get; set; }
        public string DelayDesc { get; set; }
        public long? DelayStatus { get; set; }
        public DateTime? DelayTime { get; set; }
        public long? OrderID { get; set; }
        public string Remark { get; set; }
        public long? Sponsor { get; set; }
    }
}
