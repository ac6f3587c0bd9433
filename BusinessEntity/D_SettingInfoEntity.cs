namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_settinginfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_SettingInfoEntity
    {
        /// <summary>The key, SettingID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(SettingID); }
            set { SettingID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public bool? IsEnabled { get; set; }
        public string Remark { get; set; }
        public string SettingCode { get; set; }
        public long? SettingID { get; set; }
        public string SettingName { get; set; }
        public long? SettingType { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
        public string ValueString { get; set; }
    }
}
