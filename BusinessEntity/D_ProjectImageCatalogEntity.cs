/*
 * Represents one project image catalog row, with nullable name, count, sort and audit fields.
 * EntityID exposes CatalogID as text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectimagecatalog, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectImageCatalogEntity
    {
        /// <summary>The key, CatalogID, as text.</summary>
        public string EntityID
        {
            // Convert.ToString turns a CatalogID of 17 into "17" and a null CatalogID into an
            // empty string.
            get { return Convert.ToString(CatalogID); }
            set { CatalogID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string CatalogCode { get; set; }
        public long? CatalogID { get; set; }
        public string CatalogName { get; set; }
        public string CatalogType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? ImageCount { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        public long? ParentID { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// SortNo is int? while ImageCount is long?; both stay null until set.
        /// </summary>
        public int? SortNo { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
