namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_c_dictionaryinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class C_DictionaryInfoEntity
    {
        /// <summary>The key, DictionaryID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(DictionaryID); }
            set { DictionaryID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? CatalogID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Description { get; set; }
        public string DictionaryCode { get; set; }
        public long? DictionaryID { get; set; }
        public string DictionaryName { get; set; }
        public string Remark { get; set; }
    }
}
