namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_messagetemplate, with the properties that its DBO mappings name.
    /// </summary>
    public class E_MessageTemplateEntity
    {
        /// <summary>The key, TemplateID, as text.</summary>
        public string EntityID
        {
            get { return Convert.ToString(TemplateID); }
            set { TemplateID = string.IsNullOrEmpty(value) ? (long?)null : long.Parse(value); }
        }

        public long? CatalogID { get; set; }
        public string Content { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public bool? IsDeleted { get; set; }
        public string Remark { get; set; }
        public long? Status { get; set; }
        public string TemplateCode { get; set; }
        public long? TemplateID { get; set; }
        public string TemplateName { get; set; }
    }
}
