/*
 * Carries one catalog node row. The tree position is held in ParentID, TreeCode, TreeLevel,
 * LevelCount and IsChild as separately stored values. EntityID reads and writes CatalogID as text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_cataloginfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_CatalogInfoEntity
    {
        /// <summary>The key, CatalogID, as text.</summary>
        public string EntityID
        {
            // Convert.ToString maps a null CatalogID to "".
            get { return Convert.ToString(CatalogID); }
            // "" or null clears CatalogID. Other text must be a whole number within the long
            // range, or long.Parse throws.
            set { CatalogID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string CatalogCode { get; set; }
        public string CatalogDesc { get; set; }
        public long? CatalogID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// IsChild, TreeLevel and LevelCount are not derived from ParentID here, so whoever writes
        /// a row must keep them consistent.
        /// </summary>
        public bool? IsChild { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        public long? LevelCount { get; set; }
        public string MenuName { get; set; }
        public long? ParentID { get; set; }
        public string Remark { get; set; }
        public string TreeCode { get; set; }
        public long? TreeLevel { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
