/*
 * Carries one role row keyed by RoleID. ParentID and TreeCode are held as plain values, and
 * nothing here builds or checks a tree.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_roleinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_RoleInfoEntity
    {
        /// <summary>The key, RoleID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(RoleID); }
            // Null or empty text clears RoleID. Other text must be a whole number within the long
            // range, or the setter throws.
            set { RoleID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        /// <summary>
        /// EXP and NextEXP are nullable ints. If either is null, EXP &gt;= NextEXP evaluates to
        /// false rather than throwing.
        /// </summary>
        public int? EXP { get; set; }
        public bool? IsValid { get; set; }
        public string Keyword { get; set; }
        public int? NextEXP { get; set; }
        public long? ParentID { get; set; }
        public string Remark { get; set; }
        public string RoleCode { get; set; }
        public string RoleDesc { get; set; }
        public long? RoleID { get; set; }
        public int? RoleLevel { get; set; }
        public string RoleName { get; set; }
        public int? SortNo { get; set; }
        public string TreeCode { get; set; }
    }
}
