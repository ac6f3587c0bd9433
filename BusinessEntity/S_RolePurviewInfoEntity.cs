namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_s_rolepurviewinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class S_RolePurviewInfoEntity
    {
        /// <summary>The key, SetID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(SetID); }
            set { SetID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public bool? IsSysManager { get; set; }
        public long? MenuID { get; set; }
        public string Remark { get; set; }
        public string RoleDesc { get; set; }
        public long? RoleID { get; set; }
        public string SetCode { get; set; }
        public long? SetID { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
