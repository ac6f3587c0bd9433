namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_browseinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_BrowseInfoEntity
    {
        /// <summary>The key, BrowseID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(BrowseID); }
            set { BrowseID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AreaName { get; set; }
        public string BrowseCode { get; set; }
        public long? BrowseID { get; set; }
        public string CardNo { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public long? CustomerType { get; set; }
        public string IPAddress { get; set; }
        public string Remark { get; set; }
        public long? WorksID { get; set; }
    }
}
