namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_c_baseinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class C_BaseInfoEntity
    {
        /// <summary>The key, InfoID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(InfoID); }
            set { InfoID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public bool? BoolVal { get; set; }
        public long? CatalogID { get; set; }
        public string Content { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string InfoCode { get; set; }
        public long? InfoID { get; set; }
        public string InfoName { get; set; }
        public string Remark { get; set; }
        public long? SelectVal { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
