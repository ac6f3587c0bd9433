/*
 * Holds one project image row, covering file details, flags, ordering and links to catalog, order
 * and project keys, all nullable. EntityID is a text view over ImageID rather than a separate
 * value.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_projectimageinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ProjectImageInfoEntity
    {
        /// <summary>The key, ImageID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ImageID); }
            // Only null or empty text clears ImageID. White space alone is passed to long.Parse
            // and throws FormatException.
            set { ImageID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? CatalogID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        /// <summary>
        /// FileSize is double?, so it can carry fractional values.
        /// </summary>
        public double? FileSize { get; set; }
        public long? FileType { get; set; }
        public string ImageCode { get; set; }
        public string ImageDesc { get; set; }
        public long? ImageID { get; set; }
        public string ImageName { get; set; }
        public string ImageUrl { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsIncludeProduct { get; set; }
        public bool? IsShow { get; set; }
        public long? OrderID { get; set; }
        public long? ProjectID { get; set; }
        public string Remark { get; set; }
        public int? SortNo { get; set; }
        public string SourceFile { get; set; }
        public long? SourceFileType { get; set; }
        /// <summary>
        /// SpaceTtype is spelled as it stands, and code that sets or reads it must use that name.
        /// </summary>
        public long? SpaceTtype { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
