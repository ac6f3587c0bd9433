/*
 * Carries one module row as nullable fields, with EntityID reading and writing the ModuleID key as
 * text. ParentID, CreatorID and ManagerID are plain long values, and nothing here resolves or
 * checks them against other rows.
 */
namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_customermoduleinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_CustomerModuleInfoEntity
    {
        /// <summary>The key, ModuleID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(ModuleID); }
            // Null or empty text clears ModuleID, and "15" sets it to 15. Non-numeric or
            // out-of-range text throws before ModuleID changes.
            set { ModuleID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public DateTime? EndTime { get; set; }
        public string Keyword { get; set; }
        public long? ManagerID { get; set; }
        public long? MappingStatus { get; set; }
        public string ModuleCode { get; set; }
        public string ModuleDesc { get; set; }
        public long? ModuleID { get; set; }
        public string ModuleName { get; set; }
        public long? ParentID { get; set; }
        public string Remark { get; set; }
        public int? SortNo { get; set; }
        public DateTime? StartTime { get; set; }
    }
}
