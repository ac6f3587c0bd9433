/*
 * Carries one design-institute row as nullable fields, with EntityID mapping the InsID key to and
 * from text. CustomerID, CreatorID and UpdatorID are plain keys that nothing here checks.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_designinstitute, with the properties that its DBO mappings name.
    /// </summary>
    public class E_DesignInstituteEntity
    {
        /// <summary>The key, InsID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(InsID); }
            // Null or empty text clears InsID. Any other text must parse as a long, or the setter
            // throws FormatException or OverflowException.
            set { InsID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string BusinessScope { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        /// <summary>
        /// CreatorType sits beside CreatorID, and UpdatorType beside UpdatorID. Each pair is set
        /// separately, with no check that the two agree.
        /// </summary>
        public long? CreatorType { get; set; }
        public long? CustomerID { get; set; }
        public string InsCode { get; set; }
        public long? InsID { get; set; }
        public string InsName { get; set; }
        public long? InsStatus { get; set; }
        public string Remark { get; set; }
        public string UpdateContent { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public long? UpdatorType { get; set; }
    }
}
