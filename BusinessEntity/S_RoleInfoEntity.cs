namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_s_roleinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class S_RoleInfoEntity
    {
        /// <summary>The key, RoleID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(RoleID); }
            set { RoleID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsEnable { get; set; }
        public string Remark { get; set; }
        public string RoleCode { get; set; }
        public long? RoleID { get; set; }
        public string RoleName { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
