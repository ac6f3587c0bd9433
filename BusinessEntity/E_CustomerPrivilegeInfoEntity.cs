/*
 * Carries one privilege row as nullable fields, with EntityID mapping the PrivilegeID key to and
 * from text. ModuleID is a plain long, and no code here ties it to a module row.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_customerprivilegeinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_CustomerPrivilegeInfoEntity
    {
        /// <summary>The key, PrivilegeID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(PrivilegeID); }
            // An empty or null string sets PrivilegeID to null, while "300" sets 300. Text that
            // long.Parse rejects throws and leaves the key as it was.
            set { PrivilegeID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public string DefaultValue { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// IsValid is a nullable bool, so it has three states: true, false, and null when never
        /// set.
        /// </summary>
        public bool? IsValid { get; set; }
        public string Keyword { get; set; }
        public long? ModuleID { get; set; }
        public string PrivilegeDesc { get; set; }
        public long? PrivilegeID { get; set; }
        public string PrivilegeName { get; set; }
        public long? PrivilegeType { get; set; }
        public string Remark { get; set; }
        public int? SortNo { get; set; }
        public DateTime? StartTime { get; set; }
    }
}
