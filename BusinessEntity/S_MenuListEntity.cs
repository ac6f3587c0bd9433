/*
 * Carries one menu row as nullable properties, with the tree fields ParentID, TreeCode, TreeLevel
 * and IsChild. EntityID is MenuID as text.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_s_menulist, with the properties that its DBO mappings name.
    /// </summary>
    public class S_MenuListEntity
    {
        /// <summary>The key, MenuID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(MenuID); }
            // Null or empty text clears MenuID, and anything else must parse as a long: "12" sets
            // 12, while "menu" throws FormatException.
            set { MenuID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public bool? IsChild { get; set; }
        public bool? IsShow { get; set; }
        public string LinkTarget { get; set; }
        public string MenuCode { get; set; }
        public string MenuDesc { get; set; }
        public long? MenuID { get; set; }
        public string MenuIcon { get; set; }
        public string MenuName { get; set; }
        public string MenuUrl { get; set; }
        /// <summary>
        /// ParentID is long?, the same type as MenuID, so another menu's key fits here unchanged.
        /// </summary>
        public long? ParentID { get; set; }
        public string Remark { get; set; }
        public string TreeCode { get; set; }
        public long? TreeLevel { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
