namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_customerrolemoduleinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class E_CustomerRoleModuleInfoEntity
    {
        /// <summary>The key, MappingID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(MappingID); }
            set { MappingID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public string Code { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public DateTime? EndTime { get; set; }
        public string Keyword { get; set; }
        public long? MappingID { get; set; }
        public long? ModuleID { get; set; }
        public string Remark { get; set; }
        public long? RoleID { get; set; }
        public int? SortNo { get; set; }
        public DateTime? StartTime { get; set; }
    }
}
