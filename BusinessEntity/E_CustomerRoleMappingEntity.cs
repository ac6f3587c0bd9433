namespace BelriFen.Obrenix.BusinessEntity
{
    using System;

    /// <summary>
    /// One row of t_e_customerrolemapping, with the properties that its DBO mappings name.
    /// </summary>
    public class E_CustomerRoleMappingEntity
    {
        public string EntityID { get; set; }

        public DateTime? CreateTime { get; set; }
        public long? CreatorID { get; set; }
        public long? CustomerID { get; set; }
        public string Keyword { get; set; }
        public long? MappingID { get; set; }
        public string Remark { get; set; }
        public long? RoleID { get; set; }
        public int? SortNo { get; set; }
    }
}
