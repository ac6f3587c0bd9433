namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_d_contractinfo, with the properties that its DBO mappings name.
    /// </summary>
    public class D_ContractInfoEntity
    {
        public string EntityID { get; set; }

        public long? CatalogID { get; set; }
        public string Content { get; set; }
        public string ContractCode { get; set; }
        public long? ContractID { get; set; }
        public string ContractName { get; set; }
        public long? ContractType { get; set; }
        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public bool? IsDeleted { get; set; }
        public bool? IsShow { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdateTime { get; set; }
        public long? UpdatorID { get; set; }
    }
}
