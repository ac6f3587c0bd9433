namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_h_feeimage, with the properties that its DBO mappings name.
    /// </summary>
    public class H_FeeImageEntity
    {
        /// <summary>The key, ImageID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ImageID); }
            set { ImageID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? FeeID { get; set; }
        public long? ImageID { get; set; }
        public string ImageName { get; set; }
        public string Remark { get; set; }
        public string Url { get; set; }
    }
}
