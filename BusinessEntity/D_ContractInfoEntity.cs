/*
 * Carries one contract row. EntityID is a text view of ContractID. IsDeleted and IsShow are plain
 * flags that this class never acts on.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_contractinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ContractInfoEntity
    {
        /// <summary>The key, ContractID, as text.</summary>
        public string EntityID
        {
            // A null ContractID reads as an empty string.
            get { return Convert.ToString(ContractID); }
            // Null or "" sets ContractID to null. "C-5" throws FormatException, and the old value
            // stays.
            set { ContractID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? CatalogID { get; set; }
        public string Content { get; set; }
        public string ContractCode { get; set; }
        public long? ContractID { get; set; }
        public string ContractName { get; set; }
        public long? ContractType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        /// <summary>
        /// A row with IsDeleted true is still an ordinary object, and nothing here filters it out.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
