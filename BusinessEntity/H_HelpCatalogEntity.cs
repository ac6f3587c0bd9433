/*
 * Carries one catalog row as nullable properties, including ParentID, TreeCode, TreeLevel and
 * IsChild. EntityID is the text form of CatalogID.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_h_helpcatalog, with the properties that its DBO mappings name.
    /// </summary>
    public class H_HelpCatalogEntity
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
        public bool? IsChild { get; set; }
        /// <summary>
        /// IsDeleted, IsShow and IsChild are bool?, so each can be true, false or null. A filter on
        /// == true drops the rows where the value is null.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        /// <summary>
        /// ParentID is long?, the same type as CatalogID, so a catalog's key fits here unchanged.
        /// </summary>
        public long? ParentID { get; set; }
        public string Remark { get; set; }
        public long? SortNo { get; set; }
        public long? SubSystem { get; set; }
        public string TreeCode { get; set; }
        public long? TreeLevel { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
