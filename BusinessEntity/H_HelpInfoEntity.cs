/*
 * Carries one row as nullable properties; EntityID is the text form of the HelpID key.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_h_helpinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class H_HelpInfoEntity
    {
        /// <summary>The key, HelpID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(HelpID); }
            set { HelpID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        /// <summary>
        /// CatalogID has the same type as the key of H_HelpCatalogEntity, so a catalog's EntityID,
        /// once parsed with long.Parse, fits here.
        /// </summary>
        public long? CatalogID { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string FlagString { get; set; }
        public string HelpCode { get; set; }
        public string HelpContent { get; set; }
        public long? HelpID { get; set; }
        public string HelpName { get; set; }
        public bool? IsChild { get; set; }
        /// <summary>
        /// IsDeleted, IsChild and IsShow are bool?; code that tests them must decide what null
        /// means, since null == true is false.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        public string Keyword { get; set; }
        public string Remark { get; set; }
        public long? SortNo { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
