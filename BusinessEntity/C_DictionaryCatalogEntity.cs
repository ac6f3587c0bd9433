namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_c_dictionarycatalog, with the properties that its DBO mappings name.
    /// </summary>
    public class C_DictionaryCatalogEntity
    {
        /// <summary>The key, CatalogID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(CatalogID); }
            set { CatalogID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string CatalogCode { get; set; }
        public long? CatalogID { get; set; }
        public string CatalogName { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Description { get; set; }
        public long? ParentID { get; set; }
        public string Remark { get; set; }
    }
}
