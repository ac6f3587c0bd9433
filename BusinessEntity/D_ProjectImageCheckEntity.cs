namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectimagecheck, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectImageCheckEntity
    {
        /// <summary>The key, CheckID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(CheckID); }
            set { CheckID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string CheckCode { get; set; }
        public string CheckDesc { get; set; }
        public long? CheckID { get; set; }
        public long? CheckStatus { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CreatorType { get; set; }
        public long? ImageID { get; set; }
        public long? OpinionID { get; set; }
        public long? OrderID { get; set; }
        public string Remark { get; set; }
    }
}
