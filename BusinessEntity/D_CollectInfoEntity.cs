namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_collectinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_CollectInfoEntity
    {
        /// <summary>The key, CollectID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(CollectID); }
            set { CollectID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string AreaName { get; set; }
        public string CardNo { get; set; }
        public string CollectCode { get; set; }
        public long? CollectID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public long? CustomerType { get; set; }
        public string Remark { get; set; }
        public long? WorksID { get; set; }
    }
}
